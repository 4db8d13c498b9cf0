/*
 * Exposes a login check with fixed credentials and a set of "re-save" endpoints that reopen an
 * existing ERP record through the UnityObjects COM layer and post it back unchanged. Every public
 * action takes the static lock before it touches the COM application object, so only one
 * login/read/post sequence runs at a time across all controller instances. The seven PATCH actions
 * differ only in the DataObjectType they pass to Rewrite. Rewrite logs in for the requested firm
 * and period, reads the record by logicalref, posts it, and turns any failure into an ApiResponse
 * carrying the COM error code and text. Dispose disconnects the instance's application object.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using SOLRETOR.LObject.API.Attributes;
using SOLRETOR.LObject.API.Core;
using SOLRETOR.LObject.API.Models;
using System;
using UnityObjects;
namespace SOLRETOR.LObject.API.Controllers;
[RequireApiKey]
[ApiController]
[Route("[controller]")]
public class ERPController(ILogger<ERPController> logger) : ControllerBase, IDisposable
{
    /// <summary>
    /// Each controller instance creates its own application object, and Dispose ends that
    /// connection.
    /// </summary>
    private UnityApplication _logoObject = new UnityApplicationClass();
    /// <summary>
    /// The field is static, so it serializes calls from every instance and request, not just calls
    /// within one controller.
    /// </summary>
    private static readonly object _lockObject = new();
    private readonly ILogger<ERPController> _logger = logger;

    // The settings tool's "Test" opens this login test in a browser, which sends no key.
    [AllowAnonymous]
    [HttpGet("Firmalar/{firmaNo}/Donemler/{donemNo}")]
    public string Login(int firmaNo, int donemNo)
    {
        lock (_lockObject)
        {
            // The credentials come from Constants, so only the firm and period change from call to
            // call.
            var loginResult = _logoObject.Login(Constants.ERPUsername, Constants.ERPPassword, firmaNo, donemNo);
            if (!loginResult)
            {
                int errorCode = _logoObject.GetLastError();
                string errorMessage = _logoObject.GetLastErrorString();
                // The failure text has the form "code -> message": code 12 with message "X" gives
                // "12 -> X".
                return errorCode.ToString() + " -> " + errorMessage;
            }
            else
            {
                return "success";
            }
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/MalzemeYonetimFisleri/{logicalref}/Kaydet")]
    public ApiResponse MalzemeYonetimFisiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            // Rewrite expects the caller to already hold _lockObject, so each PATCH action takes
            // the lock before calling it.
            return Rewrite(firmaNo, donemNo, DataObjectType.doMaterialSlip, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/SatinAlmaIrsaliyeleri/{logicalref}/Kaydet")]
    public ApiResponse SatinAlmaIrsaliyesiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doPurchDispatch, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/SatisIrsaliyeleri/{logicalref}/Kaydet")]
    public ApiResponse SatisIrsaliyesiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doSalesDispatch, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/MuhasebeFisleri/{logicalref}/Kaydet")]
    public ApiResponse MuhasebeFisiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doGLVoucher, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/AlimSiparisleri/{logicalref}/Kaydet")]
    public ApiResponse AlimSiparisiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doPurchOrderSlip, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/SatisSiparisleri/{logicalref}/Kaydet")]
    public ApiResponse SatisSiparisiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doSalesOrderSlip, logicalref);
        }
    }

    [HttpPatch("Firmalar/{firmaNo}/Donemler/{donemNo}/TalepFisleri/{logicalref}/Kaydet")]
    public ApiResponse TalepFisiRewrite(int firmaNo, int donemNo, int logicalref)
    {
        lock (_lockObject)
        {
            return Rewrite(firmaNo, donemNo, DataObjectType.doDemandSlip, logicalref);
        }
    }

    /// <summary>
    /// The order matters: login selects the firm and period, Read loads the record into the data
    /// object, and Post writes it back. Each step returns early on failure, so later steps never
    /// run on a failed object. On success the ApiResponse has only Success set.
    /// </summary>
    private ApiResponse Rewrite(int firmaNo, int donemNo, DataObjectType dataObjectType, int logicalref)
    {
        _logger.LogInformation("[Rewrite Begin] Firma: {0}, Dönem: {1}, Tür: {2}, Id: {3}", firmaNo, donemNo, dataObjectType, logicalref);
        var loginResult = _logoObject.Login(Constants.ERPUsername, Constants.ERPPassword, firmaNo, donemNo);
        if (!loginResult)
        {
            int errorCode = _logoObject.GetLastError();
            string errorMessage = _logoObject.GetLastErrorString();
            _logger.LogError("[Rewrite End] [Log In] Firma: {0}, Dönem: {1}, Tür: {2}, Id: {3}. Error Code: {4}, Error: {5}", firmaNo, donemNo, dataObjectType, logicalref, errorCode, errorMessage);
            // Login errors come from the application object rather than from a data object, so
            // GetDataError isn't used here.
            return new ApiResponse { Success = false, Code = errorCode, Message = errorMessage };
        }

        var dataObject = _logoObject.NewDataObject(dataObjectType);
        // The logicalref is the record's key in the selected firm and period, and a false result
        // means nothing was loaded.
        var readSuccess = dataObject.Read(logicalref);
        if (!readSuccess)
        {
            var dataError = GetDataError(dataObject);
            _logger.LogError("[Rewrite End] [Read] Firma: {0}, Dönem: {1}, Tür: {2}, Id: {3}. Error Code: {4}, Error: {5}", firmaNo, donemNo, dataObjectType, logicalref, dataError.Code, dataError.Message);
            return dataError;
        }

        var postSuccess = dataObject.Post();
        if (!postSuccess)
        {
            var dataError = GetDataError(dataObject);
            _logger.LogError("[Rewrite End] [Post] Firma: {0}, Dönem: {1}, Tür: {2}, Id: {3}. Error Code: {4}, Error: {5}", firmaNo, donemNo, dataObjectType, logicalref, dataError.Code, dataError.Message);
            return dataError;
        }
        _logger.LogInformation("[Rewrite End] Firma: {0}, Dönem: {1}, Tür: {2}, Id: {3}. Success", firmaNo, donemNo, dataObjectType, logicalref);
        return new ApiResponse { Success = true };
    }

    /// <summary>
    /// The response starts from the data object's own code and description and gets one extra line
    /// per validation error. For example, two validation errors give the description followed by
    /// two "Id: .. Error: .. Detail: .." lines, each joined with Environment.NewLine.
    /// </summary>
    private ApiResponse GetDataError(Data data)
    {
        ApiResponse response = new ApiResponse { Success = false, Code = data.ErrorCode, Message = data.ErrorDesc };
        for (int i = 0; i < data.ValidateErrors.Count; i++)
        {
            var valErr = data.ValidateErrors[i];
            var row = $"Id: {valErr.ID}. Error: {valErr.Error}. Detail: {valErr.ErrorDetail}";
            response.Message += Environment.NewLine + row;
        }
        return response;
    }

    public void Dispose()
    {
        // Disconnect ends this instance's session, and the field is then set to null so it no
        // longer references the application object.
        _logger.LogInformation("Disconnecting...");
        _logoObject.Disconnect();
        GC.SuppressFinalize(_logoObject);
        _logoObject = null!;
        GC.Collect();
    }
}
