#pragma warning disable CS1591

namespace gregn6Lib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime uses the Guid to ask the COM object for this interface. As a dual interface,
    /// early-bound calls use vtable slots taken from declaration order, so members must not be
    /// reordered or inserted, even though the DispIds jump around (CurveTo, DispId 14, sits after
    /// DispId 68). Late-bound IDispatch callers bind by DispId, so those numbers must stay
    /// unchanged too.
    /// </summary>
    [ComImport()]
    [Guid("5EB6E1E6-00B9-4469-AB22-EE4375D70E39")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IGRGraphics
    {
        [DispId(1)]
        void MoveTo([In()]  double x, [In()]  double y);

        [DispId(2)]
        void LineTo([In()]  double x, [In()]  double y);

        /// <summary>
        /// The colour crosses as a 32-bit unsigned value; the OLE_COLOR alias only records the
        /// type-library type name for tools and does not change marshalling.
        /// </summary>
        [DispId(3)]
        void FillRect([In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

        [DispId(4)]
        void DrawPixel([In()]  double x, [In()]  double y, [In()]  [ComAliasName("stdole.OLE_COLOR")] uint Color);

        [DispId(5)]
        void Rectangle([In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  bool ToFill);

        [DispId(6)]
        void RoundRect([In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  int cornerx, [In()]  int cornery, [In()]  bool ToFill);

        [DispId(7)]
        void Ellipse([In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  bool ToFill);

        [DispId(10)]
        void Pie([In()]  double x, [In()]  double y, [In()]  double r, [In()]  double BeginAngleDegree, [In()]  double EndAngleDegree, [In()]  bool ToFill);

        [DispId(11)]
        void Arc([In()]  double cx, [In()]  double cy, [In()]  double r, [In()]  double BeginAngleDegree, [In()]  double EndAngleDegree);

        [DispId(12)]
        void EllipseArc([In()]  double Left, [In()]  double Top, [In()]  double Width, [In()]  double Height, [In()]  double BeginAngleDegree, [In()]  double EndAngleDegree);

        [DispId(13)]
        void EllipsePie([In()]  double Left, [In()]  double Top, [In()]  double Width, [In()]  double Height, [In()]  double BeginAngleDegree, [In()]  double EndAngleDegree, [In()]  bool ToFill);

        /// <summary>
        /// Each managed string is turned into a BSTR for the call, and [In] means nothing is copied
        /// back to the caller.
        /// </summary>
        [DispId(15)]
        void DrawLabelText([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double x, [In()]  double y);

        [DispId(16)]
        void DrawRotateText([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double x, [In()]  double y, [In()]  double RotateDegree);

        [DispId(17)]
        void DrawText([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  [ComAliasName("gregn6Lib.GRTextAlign")] GRTextAlign TextAlign, [In()]  bool WordWrap);

        /// <summary>
        /// The format object is passed as a COM interface pointer, so the callee works on the
        /// caller's live object rather than a copy.
        /// </summary>
        [DispId(18)]
        void DrawFormatText([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  [MarshalAs(UnmanagedType.Interface)] IGRTextFormat TextFormat);

        [DispId(23)]
        double CalcLabelTextWidth([In()]  [MarshalAs(UnmanagedType.BStr)] string String);

        [DispId(24)]
        double CalcLabelTextHeight([In()]  [MarshalAs(UnmanagedType.BStr)] string String);

        /// <summary>
        /// Returns an int count, unlike the label measurers above, which return sizes as doubles.
        /// </summary>
        [DispId(25)]
        int CalcTextOutLen([In()]  double Width, [In()]  double Height, [In()]  [MarshalAs(UnmanagedType.BStr)] string Text, [In()]  bool WordWrap);

        /// <summary>
        /// The three enum arguments cross as their underlying integer values, so enum members must
        /// keep the numbers the type library expects.
        /// </summary>
        [DispId(30)]
        void DrawPicture([In()]  [MarshalAs(UnmanagedType.Interface)] IGRPicture pPicture, [In()]  double Left, [In()]  double Top, [In()]  double Width, [In()]  double Height, [In()]  [ComAliasName("gregn6Lib.GRPictureAlignment")] GRPictureAlignment PictureAlignment, [In()]  [ComAliasName("gregn6Lib.GRPictureSizeMode")] GRPictureSizeMode PictureSizeMode, [In()]  [ComAliasName("gregn6Lib.GRPictureTransparentMode")] GRPictureTransparentMode Transparent);

        [DispId(35)]
        void SelectFont([In()]  [MarshalAs(UnmanagedType.Interface)] IGRFont pFont);

        [DispId(36)]
        void RestoreFont();

        [DispId(37)]
        void FontPointChangeTo([In()]  double Point);

        [DispId(38)]
        void FontPointRestore();

        [DispId(45)]
        void SelectTextColor([In()]  [ComAliasName("stdole.OLE_COLOR")] uint TextColor);

        [DispId(46)]
        void RestoreTextColor();

        [DispId(47)]
        void SelectPen([In()]  double PenWidth, [In()]  [ComAliasName("stdole.OLE_COLOR")] uint PenColor, [In()]  [ComAliasName("gregn6Lib.GRPenStyle")] GRPenStyle PenStyle);

        [DispId(48)]
        void RestorePen();

        [DispId(49)]
        void SelectFillColor([In()]  [ComAliasName("stdole.OLE_COLOR")] uint BrushColor);

        [DispId(50)]
        void RestoreFillColor();

        /// <summary>
        /// Takes the rectangle in the same double coordinates as the drawing calls; PopClipRect
        /// takes no arguments, so it can only act on state the object kept from earlier pushes.
        /// </summary>
        [DispId(51)]
        void PushClipRect([In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height);

        [DispId(52)]
        void PopClipRect();

        [DispId(60)]
        double Left { [DispId(60)] get; }

        [DispId(61)]
        double Top { [DispId(61)] get; }

        [DispId(62)]
        double Width { [DispId(62)] get; }

        [DispId(63)]
        double Height { [DispId(63)] get; }

        /// <summary>
        /// ByUnit is the only read-write property here. Its getter and setter share DispId 64, and
        /// IDispatch tells them apart by the property-get and property-put invoke flags.
        /// </summary>
        [DispId(64)]
        bool ByUnit { [DispId(64)] get; [DispId(64)] [param: In()] set; }

        [DispId(65)]
        double CCPInnerX { [DispId(65)] get; }

        [DispId(66)]
        double CCPInnerY { [DispId(66)] get; }

        [DispId(67)]
        double CCPOuterX { [DispId(67)] get; }

        [DispId(68)]
        double CCPOuterY { [DispId(68)] get; }

        [DispId(14)]
        void CurveTo([In()]  double xInnerControl, [In()]  double yInnerControl, [In()]  double xOuterControl, [In()]  double yOuterControl, [In()]  double xEnd, [In()]  double yEnd);

        /// <summary>
        /// Takes three points and returns nothing, so any result has to be read afterwards from the
        /// object's state. CCPInnerX to CCPOuterY are read-only values on that state, and their
        /// inner/outer naming matches CurveTo's control-point parameters.
        /// </summary>
        [DispId(26)]
        void CalcCurveControlPoints([In()]  double xFirst, [In()]  double yFirst, [In()]  double xMiddle, [In()]  double yMiddle, [In()]  double xAfter, [In()]  double yAfter);

        [DispId(8)]
        void DrawPointMarker([In()]  [ComAliasName("gregn6Lib.GRPointMarkerStyle")] GRPointMarkerStyle MarkerStyle, [In()]  double cx, [In()]  double cy, [In()]  double size);

        [DispId(19)]
        void DrawFormatTextShrinkToFit([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double x, [In()]  double y, [In()]  double Width, [In()]  double Height, [In()]  [MarshalAs(UnmanagedType.Interface)] IGRTextFormat TextFormat);

        /// <summary>
        /// Takes a width but no height and returns a height, whereas CalcDrawFormatTextWidth below
        /// takes neither.
        /// </summary>
        [DispId(27)]
        double CalcDrawFormatTextHeight([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  double Width, [In()]  [MarshalAs(UnmanagedType.Interface)] IGRTextFormat TextFormat);

        [DispId(28)]
        double CalcDrawFormatTextWidth([In()]  [MarshalAs(UnmanagedType.BStr)] string String, [In()]  [MarshalAs(UnmanagedType.Interface)] IGRTextFormat TextFormat);

        [DispId(29)]
        int CalcDrawFormatTextOutLen([In()]  [MarshalAs(UnmanagedType.BStr)] string Text, [In()]  double Width, [In()]  double Height, [In()]  [MarshalAs(UnmanagedType.Interface)] IGRTextFormat TextFormat);

        /// <summary>
        /// The six path members take no arguments and return nothing, so a path under construction
        /// lives only inside the unmanaged object between these calls.
        /// </summary>
        [DispId(70)]
        void BeginPath();

        [DispId(71)]
        void ClosePath();

        [DispId(72)]
        void EndPath();

        [DispId(73)]
        void StrokePath();

        [DispId(74)]
        void FillPath();

        [DispId(75)]
        void StrokeAndFillPath();

        /// <summary>
        /// Read-only values kept separate from Left and Top (DispIds 60 and 61), under their own
        /// DispIds.
        /// </summary>
        [DispId(76)]
        double LeftInPaper { [DispId(76)] get; }

        [DispId(77)]
        double TopInPaper { [DispId(77)] get; }
    }
}
#pragma warning restore CS1591
