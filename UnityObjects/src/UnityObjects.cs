/*
 * Declares the .NET side of a COM component so managed code can create its objects and call them.
 * Each class marked ComImport is a coclass whose GUID is the class ID used when it is constructed
 * with new. Its extern InternalCall members have no managed body, and the runtime forwards each
 * call to the COM object. Collection classes hand out item objects from a read-only indexer, and
 * some also from a New method, as interface pointers for the item types, such as Firms giving Firm
 * or GroupClause giving GroupField. Strings cross as BSTRs and object parameters as VARIANTs, as
 * their MarshalAs attributes direct. The two interfaces at the end are dual, so their DispIds
 * serve late-bound callers while their declaration order fixes the vtable slots used by
 * early-bound ones.
 */
namespace UnityObjects {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps this coclass out of type-library browsers but does not stop creation, since
    /// FCanCreate is also set. Constructing it with new asks COM for the class with this GUID and
    /// throws a COMException if no such class is registered on the machine.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A81FB521-3AA9-11D2-A896-006097EFAA06")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FLibProxyClass : IFLibProxy, FLibProxy {
        
        /// <summary>
        /// Each member of this class is InternalCall with no body, so the call goes to the COM
        /// object through the interface member it implements. With no PreserveSig, a failing
        /// HRESULT is raised as an exception rather than returned. fHandle is an in/out VARIANT, so
        /// the callee may replace its value and the caller reads the new one from its own variable
        /// after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void OpenFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fName, 
                    [System.Runtime.InteropServices.InAttribute()] int mode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object fHandle);
        
        /// <summary>
        /// CloseFile takes the handle as a plain int, while OpenFile gives it back inside an
        /// object. The value must be converted, for example with Convert.ToInt32, before it is
        /// passed here or to the read, write, EOF, seek and size calls: a boxed 5 becomes the int
        /// 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CloseFile([System.Runtime.InteropServices.InAttribute()] int fHandle);
        
        /// <summary>
        /// buf is sent in and comes back as a VARIANT in the same ref variable; passing null sends
        /// an empty VARIANT. The declaration does not fix the runtime type of what comes back, so
        /// the caller has to check it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ReadFile(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int numBytes, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object buf);
        
        /// <summary>
        /// Unlike ReadFile, buf here is In only and passed by value, so any change the COM side
        /// makes to the VARIANT is not copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void WriteFile(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int numBytes, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object buf);
        
        /// <summary>
        /// ReadText has the same shape as ReadFile. The text comes back through the in/out VARIANT
        /// txt rather than as a string return, so the caller still has to cast or convert it to
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void ReadText(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int numBytes, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object txt);
        
        /// <summary>
        /// txt crosses as a BSTR, so a null string arrives as a null BSTR. numBytes travels as a
        /// separate argument and is not computed from txt by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void WriteText(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int numBytes, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string txt);
        
        /// <summary>
        /// The EOF result comes back in the ref VARIANT, not as a bool return value, so the caller
        /// converts it after the call, for example with Convert.ToBoolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void CheckEOF(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EOF);
        
        /// <summary>
        /// mode and pos are plain 32-bit ints, so a position above int.MaxValue (2,147,483,647)
        /// cannot be expressed through this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void SeekFile(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] int mode, 
                    [System.Runtime.InteropServices.InAttribute()] int pos);
        
        /// <summary>
        /// The size is reported through the ref VARIANT rather than a return value, and, like the
        /// other handle-based calls, this one needs the handle as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void FileSize(
                    [System.Runtime.InteropServices.InAttribute()] int fHandle, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object size);
    }
    
    /// <summary>
    /// ClassInterfaceType.None gives this coclass no class interface of its own, so its members are
    /// reached through the interfaces it lists. new FactoriesClass() creates the COM object
    /// registered under this GUID.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ACD6FBBF-BD59-4C12-8F88-44446B35ED44")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FactoriesClass : IFactories, Factories {
        
        /// <summary>
        /// DispId 0 is the standard default-member ID, so a late-bound call that names no member
        /// resolves to this indexer. There is only a getter, so items cannot be replaced through
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern Factory this[[System.Runtime.InteropServices.InAttribute()] int index] {
            // The item comes back as an interface pointer wrapped in a runtime-callable wrapper,
            // so the result is a live reference to the COM object, not a copy of its data.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// NewFactory takes no arguments and returns the same interface type as the indexer, so a
        /// new item can be handled by the same code as one fetched by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Factory NewFactory();
        
        /// <summary>
        /// Delete and Clear sit at DispIds 503 and 504 on each class here that has an indexer, so
        /// late-bound code using those IDs works alike across Factories, FactoryDivisions, Fields,
        /// Firms and GroupClause. The bool result crosses as a VARIANT_BOOL, the default for bool
        /// in COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Clear returns nothing, so a failure can only surface as an exception raised from the
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern void Clear();
        
        /// <summary>
        /// DispIds are unique only within one interface, so Refresh's ID 2 here does not clash with
        /// the same number on other classes, such as GroupClause's New.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Refresh();
    }
    
    /// <summary>
    /// The Post and Delete declared here take no arguments, unlike the collection's Delete(int), so
    /// they act on the object they are called on.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8AEEF37B-2080-4CD6-9C6C-125AA3302DE0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FactoryClass : IFactory, Factory {
        
        /// <summary>
        /// Post is DispId 7 here but 6 on FactoryDivisionClass, 56 on FirmClass and 63 on
        /// FirmParametersClass, so late-bound code must resolve it by name or by this class's own
        /// ID, not by one shared number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool Post();
        
        /// <summary>
        /// A COM error still raises an exception instead of producing a false result, so the bool
        /// and an exception are separate outcomes to handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool Delete();
    }
    
    /// <summary>
    /// Same layout as FactoriesClass: an indexer at DispId 0, NewFactoryDivision at 1, Refresh at
    /// 2, and Delete and Clear at 503 and 504.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7915EC8F-6FB5-4966-A8CD-5C6BAA98543F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FactoryDivisionsClass : IFactoryDivisions, FactoryDivisions {
        
        /// <summary>
        /// The index is sent unchanged as a 32-bit int; any range rule is applied by the COM
        /// object, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern FactoryDivision this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the same interface type as the indexer, so newly created and fetched divisions
        /// are interchangeable to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FactoryDivision NewFactoryDivision();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Refresh();
    }
    
    /// <summary>
    /// Post and Delete are DispIds 6 and 7 here but 7 and 8 on FactoryClass, so DispId 7 means
    /// Delete on this class and Post on that one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4E8B4610-CEA1-437C-85BB-A4806345E5A8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FactoryDivisionClass : IFactoryDivision, FactoryDivision {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool Post();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool Delete();
    }
    
    /// <summary>
    /// There is no indexer. Add takes no arguments, and Delete takes an index but returns no bool,
    /// unlike the Delete(int) of the indexed collections.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A73CD501-2C0F-44FF-AEE6-21BC4181ABE7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FastRSlipListsClass : IFastRSlipLists, FastRSlipLists {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Add();
        
        /// <summary>
        /// This Delete sits at DispId 4 rather than 503, so late-bound code cannot reuse the
        /// collections' Delete ID here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// The enum carries its own GUID so it can appear in a type library. Its explicit values are
    /// what an int holding a FieldType carries, so renumbering would change the meaning of stored
    /// or passed values. It has no Flags attribute and the values are consecutive, so they are
    /// single choices and not bits: ftByte | ftShortInt gives 3, which is ftInteger.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C91D8C0-2248-4758-8D0F-2235E86ACD62")]
    public enum FieldType {
        
        /// <summary>
        /// Zero is ftNone, which is also default(FieldType), so an unset FieldType field reads as
        /// ftNone.
        /// </summary>
        ftNone = 0,
        
        ftByte = 1,
        
        ftShortInt = 2,
        
        ftInteger = 3,
        
        ftDouble = 4,
        
        ftWideString = 5,
        
        ftDate = 6,
        
        ftExtended = 7,
        
        ftList = 8,
        
        ftMem = 9,
        
        /// <summary>
        /// ftWidePString is the highest value, 10. C# still allows casting a larger int such as 11
        /// to FieldType, which yields an unnamed value that only Enum.IsDefined will flag.
        /// </summary>
        ftWidePString = 10,
    }
    
    /// <summary>
    /// Constructing this coclass directly with new creates a standalone COM object for this GUID,
    /// separate from any Field reached through FieldsClass's indexer.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08747AFA-D5FF-4F2D-B7D3-B3CA9B698619")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FieldClass : IField, Field {
        
        /// <summary>
        /// FieldInfo is passed by value as a 32-bit int and nothing comes back, so any effect shows
        /// only in the object's state afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void InternalLoad([System.Runtime.InteropServices.InAttribute()] int FieldInfo);
    }
    
    /// <summary>
    /// The class declares an indexer, Delete and Clear but no New method and no Refresh, so items
    /// are not created through it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F6A016AD-2F28-4F29-8442-F6361A495739")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FieldsClass : IFields, Fields {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern Field this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Same layout as FactoriesClass, with NewFirm at DispId 1 and Refresh at 2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9A46A5FC-C942-47F0-B089-AED64E8FEA44")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FirmsClass : IFirms, Firms {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern Firm this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Firm NewFirm();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Refresh();
    }
    
    /// <summary>
    /// Among the item classes here, this one declares the most members: besides Post and Delete it
    /// has three table operations, at DispIds 58, 301 and 302.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5EB01DD4-FA91-47AB-8FB8-3CAD837D63A7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FirmClass : IFirm, Firm {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool Post();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool Delete();
        
        /// <summary>
        /// CreateTables reports through a bool, while CreateCustomTables and UpdateCustomTables
        /// return nothing, so for those two a failure shows only as an exception from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern bool CreateTables();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern void CreateCustomTables();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern void UpdateCustomTables();
    }
    
    /// <summary>
    /// Declares only Post, at DispId 63, and no Delete.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A8C6A251-9508-4923-8B98-0CCD6E9BDC79")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FirmParametersClass : IFirmParameters, FirmParameters {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool Post();
    }
    
    /// <summary>
    /// New takes a field name as a BSTR rather than no arguments, and it sits at DispId 2, the ID
    /// that the other collections give to Refresh.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8391F795-3C94-475C-BC15-ADBFA7C52331")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class GroupClauseClass : IGroupClause, GroupClause {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern GroupField this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The GroupField comes back as an interface pointer to the COM object, usable in the same
        /// way as an item read through the indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GroupField New([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Like FastRSlipListsClass, this class has no indexer, and its Add and Delete return nothing,
    /// but they sit at DispIds 6 and 7 instead of 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C22B061-681C-47DF-B746-87542983E56C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class GrpFilterClass : IGrpFilter, GrpFilter {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Add();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// Early-bound calls on this dual interface go through vtable slots in declaration order, so
    /// members must not be reordered. FNonExtensible marks the object's IDispatch as exposing no
    /// members beyond these at run time.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("48A98301-F08D-11D3-A342-EA164C867CD8")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IApplication {
        
        /// <summary>
        /// The int result is the COM retval. A failing HRESULT becomes an exception instead, so a
        /// failure never arrives as this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int LoginUserById([System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd, [System.Runtime.InteropServices.InAttribute()] int roleId);
        
        /// <summary>
        /// Same shape as LoginUserById, but the user is given by name as a BSTR; both take roleId
        /// and return an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int LoginUserByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd, [System.Runtime.InteropServices.InAttribute()] int roleId);
        
        /// <summary>
        /// Declaration order, not DispId, fixes the vtable slot. After three IUnknown and four
        /// IDispatch slots, LoginCompany is zero-based slot 9 even though its DispId is 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int LoginCompany([System.Runtime.InteropServices.InAttribute()] int fNr, [System.Runtime.InteropServices.InAttribute()] int perdNr);
        
        /// <summary>
        /// Connect is the fourth declared member, so it takes zero-based vtable slot 10 whatever
        /// its DispId of 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void Connect();
        
        /// <summary>
        /// Disconnect, like Connect, takes and returns nothing, so a failure in either shows only
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Disconnect();
        
        /// <summary>
        /// task is a 16-bit short, so an int argument needs a cast. In an unchecked context, a
        /// value such as 40000 wraps to -25536 before it is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int SetTerminal([System.Runtime.InteropServices.InAttribute()] int nr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string code, [System.Runtime.InteropServices.InAttribute()] short task);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ReadStrings([System.Runtime.InteropServices.InAttribute()] int typ, [System.Runtime.InteropServices.InAttribute()] int @ref, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object strObj);
        
        /// <summary>
        /// strObj is In only, so the caller may pass any object the marshaler can wrap in a
        /// VARIANT, and nothing is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void WriteStrings([System.Runtime.InteropServices.InAttribute()] int typ, [System.Runtime.InteropServices.InAttribute()] int @ref, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strObj);
        
        /// <summary>
        /// C# has no named indexed properties, so this indexed COM property appears as an explicit
        /// get_ method that returns a BSTR-marshalled string for the given nodeNr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ErrStr([System.Runtime.InteropServices.InAttribute()] int nodeNr);
        
        /// <summary>
        /// get_SetupFlag and set_SetupFlag share DispId 2 because they are the propget and propput
        /// halves of one COM property; the invoke kind, not the ID, tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int get_SetupFlag([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// The new value comes last, after the index, as COM puts the value argument of a property
        /// put after the index arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void set_SetupFlag([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// ConnFlag repeats the SetupFlag pattern at DispId 12, with one int index and an int value
        /// that is read or written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int get_ConnFlag([System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void set_ConnFlag([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int Value);
    }

    /// <summary>
    /// Also dual and non-extensible, so the same vtable-order rule applies: GetAuthCodesByNr is
    /// zero-based slot 7.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("791F35B9-9E93-4C35-A431-0369E45F1BB8")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IAuthCodes {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool GetAuthCodesByNr([System.Runtime.InteropServices.InAttribute()] int UserNr, [System.Runtime.InteropServices.InAttribute()] int FirmNr);
        
        /// <summary>
        /// Differs from GetAuthCodesByNr only in taking the user as a BSTR name instead of an int
        /// number; both take FirmNr and return bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool GetAuthCodesByNm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserNm, [System.Runtime.InteropServices.InAttribute()] int FirmNr);
        
        /// <summary>
        /// The short ListID returned here widens to int without loss when passed to the methods
        /// below that take ListID as int, for example 300 stays 300.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        short GetListID([System.Runtime.InteropServices.InAttribute()] short AuthType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AuthCode);
        
        /// <summary>
        /// GetAuthCode returns a string and GetAuthType a short for the same int ListID, the same
        /// types SetAuthCode takes as Value and AuthType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAuthCode([System.Runtime.InteropServices.InAttribute()] int ListID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        short GetAuthType([System.Runtime.InteropServices.InAttribute()] int ListID);
        
        /// <summary>
        /// SetAuthCode returns nothing, unlike DelAuthCode and Update, so a failure in it shows
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetAuthCode([System.Runtime.InteropServices.InAttribute()] int ListID, [System.Runtime.InteropServices.InAttribute()] short AuthType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool DelAuthCode([System.Runtime.InteropServices.InAttribute()] int ListID);
        
        /// <summary>
        /// Update takes no arguments and returns bool; its DispId 13 is the highest in this
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool Update();
    }
}
