namespace gregn6Lib
{
    // The engine's enumerations that IGRGraphics and IGRPrinter take and return. Their values
    // cross as the engine's integers; no member is named by this library.
    public enum GRTextAlign { }
    public enum GRPictureAlignment { }
    public enum GRPictureSizeMode { }
    public enum GRPictureTransparentMode { }
    public enum GRPenStyle { }
    public enum GRPointMarkerStyle { }
    public enum GRPrintRangeType { }
    public enum GRPrintPageType { }
    public enum GRDuplexKind { }
    public enum GRPaperOrientation { }
    public enum GRPaperKind { }
    public enum GRPaperSourceKind { }
    public enum GRSheetPages { }
    public enum GRCollateKind { }
    public enum GRDrawRotation { }

    // The engine's objects that IGRGraphics takes as parameters; no member of them is called here.
    public interface IGRTextFormat { }
    public interface IGRPicture { }
    public interface IGRFont { }
}
