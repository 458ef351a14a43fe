/*
 * Declares the managed view of a native printer-settings object, through which code reads and
 * writes print range, copies, collation, duplex, margins, paper, offsets and sheet layout, queries
 * printer capabilities and opens the print dialogs. Being dual and non-extensible, the interface
 * can be called through its vtable or late-bound through IDispatch by DispId, and the dispatch
 * side offers only the members listed here. Every member is an InternalCall with no body, so no
 * data lives in managed code. Each read and each write is a native call, and a read returns what
 * the native object holds at that moment. Runtime settings and their Design counterparts are
 * separate slots.
 */
namespace gregn6Lib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Declaration order in a ComImport interface fixes each member's vtable slot, so it must
    /// follow the COM type library exactly. Reordering, inserting or removing a member shifts every
    /// later slot, and early-bound calls then reach the wrong native method. The GUID must equal
    /// the native interface's IID, or the QueryInterface cast from the coclass fails with
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("17B23325-7316-4098-9FE3-B5A1C24DB296")]
    public interface IGRPrinter {
        /// <summary>
        /// The DispId on the property and on each accessor must stay equal to the native dispatch
        /// ID. Late-bound callers going through IDispatch resolve by this number, not by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintRangeType")]
        GRPrintRangeType PrintRangeType {
            // InternalCall with no body means the runtime routes this accessor to the native
            // vtable slot. Giving it managed code or removing the attribute breaks the ComImport
            // contract.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintRangeType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value crosses as an enum. The runtime does not check that it is a defined member
            // of GRPrintRangeType, so any out-of-range integer reaches native code unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintRangeType")]
            set;
        }
        
        /// <summary>
        /// PrintPageType follows PrintRangeType: the enum crosses as its underlying integer, and
        /// ComAliasName only records the type library's alias name for tools without changing how
        /// the value is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintPageType")]
        GRPrintPageType PrintPageType {
            // Under IDispatch this getter and the setter below share DispId 2. The dispatch call
            // tells them apart by invoke kind, property get or property put, not by separate
            // numbers.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintPageType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Keep the setter after the getter. Accessors are emitted in source order, and that
            // order becomes their vtable slots, so swapping them would send each call to the other
            // native function.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPrintPageType")]
            set;
        }
        
        /// <summary>
        /// Marshalled as a BSTR in both directions. A managed null crosses as a null BSTR, and the
        /// native side decides whether that means empty. The text format is parsed natively, not
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string SelectionPrintPages {
            // The marshaler copies the returned BSTR into a new managed string and frees the
            // native one, so the caller holds only the managed copy.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the call the marshaler builds a BSTR from the managed string and frees it on
            // return, so native code has to copy the text if it keeps it.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Plain 32-bit integers cross without conversion. Range rules for page counts and numbers,
        /// such as rejecting negatives, are applied natively if at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int PageCount {
            // Each read is a fresh native call with no managed cache, so the value can change
            // between two reads if native code updates the count.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [In] on a by-value int only restates the input direction; nothing is copied back to
            // the caller after the call.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// CurPageNo and PageCount are separate slots with no managed link, so nothing here keeps
        /// the current page within the page count or moves it when the count changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int CurPageNo {
            // Read back after a write to learn the number the native object kept, since any
            // adjustment of it happens there.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A write here crosses as a plain int, and setting a page beyond PageCount is not
            // stopped on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The copy count is passed as-is. Zero or negative values are not filtered on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Copies {
            // A getter call after setting 2, as the example program makes, goes to the native
            // object again and prints whatever it reports, not a managed echo of the write.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A value of 0 or -1 crosses unchanged. If native code refuses it by failing the call,
            // the runtime turns the failed HRESULT into an exception, because these members do not
            // use PreserveSig.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Collate and the other bool members use the runtime's default COM marshalling for bool
        /// parameters and returns. Changing the managed type to int or short would break the
        /// signature match with the native slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool Collate {
            // In COM interop a bool defaults to VARIANT_BOOL, a two-byte value where true is -1.
            // On return the marshaler maps any nonzero value to true.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setting Collate does not consult CanCollate on the managed side. Read that
            // capability first if the printer may not support collation.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// DispIds 8 and 11 are not consecutive. The numbers are fixed by the type library, so do
        /// not renumber them to close the gap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
        GRDuplexKind Duplex {
            // The native integer is cast to GRDuplexKind without validation, so a value the enum
            // does not define still arrives, and a switch over it needs a default branch.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Pair with CanDuplex: nothing on the managed side checks that the printer supports
            // two-sided printing before this value is sent.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
            set;
        }
        
        /// <summary>
        /// The four margins, the paper size and the print offsets are doubles whose unit is set by
        /// the native engine. Convert every value in the same unit on both read and write, or
        /// positions will drift.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        double LeftMargin {
            // The double is returned bit for bit as the native side holds it. Marshalling does no
            // rounding or unit conversion.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // NaN, infinity and negative values also pass through unchanged, because a double
            // needs no conversion. A refusal only shows up if native code fails the call.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Margins take DispIds 11 to 14 in left, right, top, bottom order, each in its own slot,
        /// so setting all four takes four separate native calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        double RightMargin {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Top and bottom margins are not checked against PaperLength here, nor are left and right
        /// checked against PaperWidth. Any such limit is applied natively if at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        double TopMargin {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Between the four margin writes the native object holds a mix of new and old margins,
        /// since there is no combined setter to change them at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        double BottomMargin {
            // This is the getter for the last of the four runtime margins, at DispId 14. Its
            // design copy is at 54.
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The paper width and length travel with PaperSize, PaperKind and PaperName. Which of them
        /// wins after a write is decided natively. Read them back after changing any one of them
        /// instead of assuming the others stay unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        double PaperWidth {
            // Width at 15 and length at 16 are plain doubles, so a custom size is written as two
            // calls, one per dimension.
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Length and width sit in separate slots, 16 and 15. Changing PaperOrientation at 17 does
        /// not swap them on the managed side, so read both back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double PaperLength {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The example program writes (GRPaperOrientation) 2 here, which shows that any integer the
        /// cast allows reaches this slot whether or not the enum names it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
        GRPaperOrientation PaperOrientation {
            // Casting the result to int, as the example program does, shows the raw number the
            // native object reported.
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Keep the parameter typed as GRPaperOrientation so it stays interchangeable with
            // DesignPaperOrientation at DispId 57 and with the getter above.
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
            set;
        }
        
        /// <summary>
        /// PaperSize is a raw int, kept apart from the enum-typed PaperKind at DispId 19. Both must
        /// keep their distinct slots and types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int PaperSize {
            // There is no managed mapping from this integer to GRPaperKind. Relate the two only
            // through values read back from the native object.
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This is the enum form of the paper choice. As with every enum member in this interface,
        /// a value outside GRPaperKind's members still crosses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
        GRPaperKind PaperKind {
            // The native integer is cast to GRPaperKind on return. Read it after writing PaperSize
            // to see the kind the native object now holds.
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
            set;
        }
        
        /// <summary>
        /// This is a third way to name the paper, besides PaperSize and PaperKind. The name is
        /// passed as a BSTR, and any matching of it happens in native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        string PaperName {
            // Strings are immutable, so editing the returned text cannot change the paper; only a
            // write through the setter below does.
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Setting the printer name is a round trip to native code. The capability flags
        /// CanCollate, CanDuplex, Online and SupportCustomPaper may read differently afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string PrinterName {
            // A null BSTR from native code comes back as a null string, so code that formats this
            // value has to allow for null.
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The name is marshalled as given, with no managed check that such a printer exists,
            // so the example program's fixed name reaches native code unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// GRPaperSourceKind here is the same type as DesignPaperSource at DispId 58, so values
        /// copy between the two without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
        GRPaperSourceKind PaperSource {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The tray choice is sent as an integer, and whether the chosen printer has that
            // source is not checked here.
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
            set;
        }
        
        /// <summary>
        /// The X and Y print offsets are doubles in the engine's unit. Whether they persist beyond
        /// the current session is governed by PrintOffsetSaveToLocal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double PrintOffsetX {
            // X and Y offsets are separate slots, 23 and 24, so moving the print position in both
            // directions takes two writes.
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The Y offset at 24 follows X at 23. Both are doubles, and neither is checked for sign on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        double PrintOffsetY {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The two offsets are independent slots, so the order in which X and Y are written
            // makes no difference on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Setting this only passes the flag to native code. No saving happens on the managed side,
        /// and the bool crosses as a VARIANT_BOOL like Collate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool PrintOffsetSaveToLocal {
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// SheetPages and SheetPaperSize are separate slots, in an enum-typed and an int-typed
        /// form. Keep their types as declared to match the native signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRSheetPages")]
        GRSheetPages SheetPages {
            // The ComAliasName appears on both the property and this getter's return value. Both
            // name the same alias, and neither affects the bytes that cross.
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRSheetPages")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // GRSheetPages is sent as its underlying integer, and a value the enum does not define
            // is not refused before the call.
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRSheetPages")]
            set;
        }
        
        /// <summary>
        /// This is an int like PaperSize but in its own slot at 27, so writing one does not change
        /// the other from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int SheetPaperSize {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The sheet paper size is sent as a raw int, with no check against PaperSize or any
            // paper enum on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The capability members from DispId 40 onward are read-only, so they declare only a
        /// getter. Adding a setter would insert a vtable slot and shift every member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        bool CanCollate {
            // Read this before setting Collate. The value comes back from the native object as a
            // VARIANT_BOOL on every read and is not cached.
            [System.Runtime.InteropServices.DispIdAttribute(40)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        bool CanDuplex {
            // Read this after the printer is chosen: the result belongs to the current printer,
            // and an earlier read can be stale.
            [System.Runtime.InteropServices.DispIdAttribute(41)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        bool Online {
            // This status flag is fetched by a native call on each read, so two reads in a row can
            // differ.
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool SupportCustomPaper {
            // Like the other capability getters it has no setter slot, so assigning to it fails at
            // compile time.
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The Design* members, DispIds 51 to 64, mirror the runtime settings as separate native
        /// properties. Writing one side does not update the other from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        double DesignLeftMargin {
            // For the margins, paper width, paper length and orientation, the design DispId is the
            // runtime one plus 40: LeftMargin 11 becomes 51 and PaperOrientation 17 becomes 57.
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The plus-40 rule stops after orientation: PaperSource is 22 but DesignPaperSource is 58,
        /// so never derive a design DispId by adding 40.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        double DesignRightMargin {
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        double DesignTopMargin {
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        double DesignBottomMargin {
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This shares the engine's unit with PaperWidth, so a design width copies into the runtime
        /// one as a plain double assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        double DesignPaperWidth {
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Design paper length at 56 is the design counterpart of PaperLength at 16, the plus-40
        /// rule again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        double DesignPaperLength {
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This has the same enum type as PaperOrientation, so a design value can be assigned to
        /// the runtime property directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
        GRPaperOrientation DesignPaperOrientation {
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperOrientation")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
        GRPaperSourceKind DesignPaperSource {
            // Reading returns the design tray as GRPaperSourceKind, cast from the native integer
            // without validation.
            [System.Runtime.InteropServices.DispIdAttribute(58)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The design tray is sent as its underlying integer and is not compared with the
            // runtime PaperSource here.
            [System.Runtime.InteropServices.DispIdAttribute(58)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperSourceKind")]
            set;
        }
        
        /// <summary>
        /// DesignPrintCollate is an enum (GRCollateKind), while Collate is a bool. Do not
        /// interchange the two when copying design values into runtime values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRCollateKind")]
        GRCollateKind DesignPrintCollate {
            // GRCollateKind crosses as its underlying integer, not as a VARIANT_BOOL, so its
            // numbers do not line up with Collate's true and false.
            [System.Runtime.InteropServices.DispIdAttribute(59)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRCollateKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Copying to Collate needs an explicit conversion chosen by the caller, since
            // GRCollateKind and bool do not convert implicitly in C#.
            [System.Runtime.InteropServices.DispIdAttribute(59)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRCollateKind")]
            set;
        }
        
        /// <summary>
        /// Unlike collation, duplex uses GRDuplexKind on both sides, Duplex at 8 and this at 60, so
        /// values copy across directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
        GRDuplexKind DesignPrintDuplex {
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Like Duplex's setter, this sends its underlying integer, and nothing checks
            // CanDuplex for design values either.
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDuplexKind")]
            set;
        }
        
        /// <summary>
        /// The design paper members run name, size, kind at 61 to 63, while the runtime ones run
        /// size, kind, name at 18 to 20. Keep each list in its own order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        string DesignPaperName {
            [System.Runtime.InteropServices.DispIdAttribute(61)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(61)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is an int like PaperSize at 18, with DesignPaperKind at 63 as its enum counterpart,
        /// mirroring the PaperSize and PaperKind pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        int DesignPaperSize {
            [System.Runtime.InteropServices.DispIdAttribute(62)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The design paper size is a raw int, and no managed code maps it to DesignPaperKind
            // or keeps the two in step.
            [System.Runtime.InteropServices.DispIdAttribute(62)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
        GRPaperKind DesignPaperKind {
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // GRPaperKind values here are the same type as PaperKind's, so design and runtime
            // kinds copy across without a cast.
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRPaperKind")]
            set;
        }
        
        /// <summary>
        /// This is the last design member, at DispId 64. Writing it does not change PrinterName at
        /// 21 from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        string DesignPrinterName {
            [System.Runtime.InteropServices.DispIdAttribute(64)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The design printer name is marshalled as given, and naming a printer that does not
            // exist is not caught on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(64)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The three dialog methods return bool through the native slot. Each blocks until the
        /// dialog closes, so call them on the UI thread that owns the message loop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PrintDialog();
        
        /// <summary>
        /// The bool is the dialog's result, returned as the out value of the native call. A native
        /// failure surfaces as an exception instead, since the runtime checks the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PrinterSetupDialog();
        
        /// <summary>
        /// Any values changed in this dialog stay in the native object, so read the margin and
        /// paper properties again after it returns to see them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PageSetupDialog();
        
        /// <summary>
        /// TypeLibFunc marks these two methods with a type-library function flag that must stay as
        /// declared. They keep their slot positions here even though callers are not expected to
        /// use them. The open and close calls must be paired, and their order must follow the
        /// native contract.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _OpenPrinter();
        
        /// <summary>
        /// FHidden keeps the member out of object browsers and completion lists but leaves it
        /// bindable, so a call still reaches the native slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _ClosePrinter();
        
        /// <summary>
        /// PrintRotation is declared last even though its DispId, 28, is lower than the methods
        /// above it. That matches its vtable position in the type library. Moving it up beside the
        /// other low DispIds would shift the slots of the dialog methods and both printer methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDrawRotation")]
        GRDrawRotation PrintRotation {
            // PrintRotation is declared after _ClosePrinter, so its getter and setter take the
            // last two vtable slots of the interface.
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDrawRotation")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // GRDrawRotation crosses as its underlying integer, and nothing here limits it to the
            // rotations the enum defines.
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("gregn6Lib.GRDrawRotation")]
            set;
        }
    }
}
