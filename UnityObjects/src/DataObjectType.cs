/*
 * Lists the kinds of data object NewDataObject can create, numbered 0 to 6.
 */
namespace UnityObjects
{
	public enum DataObjectType
	{
		doMaterialSlip = 0,
		doPurchDispatch = 1,
		doSalesDispatch = 2,
		doGLVoucher = 3,
		doPurchOrderSlip = 4,
		doSalesOrderSlip = 5,
		doDemandSlip = 6
	}
}
