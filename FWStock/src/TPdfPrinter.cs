/*
 * Builds a PDF document with DynamicPDF from drawing calls that pass native pointers to points,
 * rectangles and bitmaps. Each Print method gets its page through GetPage, which appends blank
 * pages until the requested index exists, and then adds one element to that page. New pages take
 * the default size, orientation and margin held in fields at the moment they are created.
 * SetMargins and SetOrientation therefore only affect pages created after they are called.
 */
using System;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;

namespace FWStock
{
    internal unsafe partial class TPdfPrinter : IDisposable
    {
        protected Document m_Document;
        /// <summary>
        /// Held as Enum and cast to PageSize and PageOrientation in GetPage whenever a page is
        /// created.
        /// </summary>
        protected Enum m_DefaultPageSize;
        protected Enum m_DefaultPageOrientation;
        protected FontFamily m_DefaultFontFamily;
        protected float m_DefaultMargin;

        public string m_ReportTitle;
        public string m_Filename;

        /// <summary>
        /// Returns null when the handle is null or the DPI is not positive. Only the rectangle's
        /// left and top are used, to place the image.
        /// </summary>
        protected static Image CreateImageFromHandle(owl.TRect* PrintRect, void* hBitmap, int ImageDpi)
        {
            if (hBitmap == null || ImageDpi <= 0)
                return null;

            var bmp = System.Drawing.Bitmap.FromHbitmap(new IntPtr(hBitmap));
            if (bmp == null)
                return null;

            var img = new Image(bmp, (float)PrintRect->left, (float)PrintRect->top);
            if (img != null)
                img.SetDpi((float)ImageDpi);
            return img;
        }

        /// <summary>
        /// Reads the title as a null-terminated byte string. The font family gets four 10-point
        /// Arial faces: regular, bold, italic and bold-italic.
        /// </summary>
        public TPdfPrinter(sbyte* RptTitle)
        {
            m_ReportTitle = new string(RptTitle);
            m_DefaultFontFamily = new FontFamily("defaultFontFamily",
                Font.LoadSystemFont(new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular)),
                Font.LoadSystemFont(new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold)),
                Font.LoadSystemFont(new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Italic)),
                Font.LoadSystemFont(new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));

            InitDocument();
        }

        public Document GetDocument() => m_Document;

        /// <summary>
        /// Returns the page at Index if it exists. When bCreate is set, it fills every gap up to
        /// Index with new pages. For example, with 2 pages and Index 4, it inserts pages 2, 3 and 4
        /// and returns page 4. When bCreate is false and Index is past the end, it returns null.
        /// </summary>
        public Page GetPage(uint Index, bool bCreate)
        {
            Page page = (Index < (uint)m_Document.Pages.Count) ? m_Document.Pages[(int)Index] : null;
            if (bCreate && page == null)
            {
                int num = m_Document.Pages.Count;
                if ((uint)num <= Index)
                {
                    do
                    {
                        page = new Page((PageSize)m_DefaultPageSize, (PageOrientation)m_DefaultPageOrientation, m_DefaultMargin);
                        // New pages skip the document and section templates, so only the elements
                        // added through this class appear on them.
                        page.ApplyDocumentTemplate = false;
                        page.ApplySectionTemplate = false;
                        m_Document.Pages.Insert(num, page);
                        ++num;
                    } while ((uint)num <= Index);
                }
            }
            return page;
        }

        public void PrintLine(int PageIndex, owl.TPoint* StartPoint, owl.TPoint* EndPoint, float LineWidth, int LineStyle)
        {
            if (GetPage((uint)PageIndex, true) is Page page)
            {
                var line = new Line((float)StartPoint->x, (float)StartPoint->y, (float)EndPoint->x, (float)EndPoint->y);
                if (line != null)
                {
                    line.Width = LineWidth;
                    line.Cap = LineCap.Round;
                    line.Color = RgbColor.Black;
                    // A style of 2 draws dots and 1 draws dashes; any other value draws a solid
                    // line.
                    if (LineStyle == 2)
                        line.Style = ceTe.DynamicPDF.LineStyle.Dots;
                    else if (LineStyle == 1)
                        line.Style = ceTe.DynamicPDF.LineStyle.Dash;
                    else
                        line.Style = ceTe.DynamicPDF.LineStyle.Solid;
                    page.Elements.Add(line);
                }
            }
        }

        public void PrintRectangle(int PageIndex, owl.TRect* PrintRect, float LineWidth, int LineColor, int FillColor)
        {
            if (GetPage((uint)PageIndex, true) is Page page)
            {
                var rect = new ceTe.DynamicPDF.PageElements.Rectangle(
                    (float)GlobalFunctions.RectLeft(PrintRect),
                    (float)GlobalFunctions.RectTop(PrintRect),
                    (float)GlobalFunctions.RectWidth(PrintRect),
                    (float)GlobalFunctions.RectHeight(PrintRect));
                if (rect != null)
                {
                    // Both colours are converted from the same unsigned integer format by
                    // GetColor.
                    rect.BorderColor = GlobalFunctions.GetColor((uint)LineColor);
                    rect.FillColor = GlobalFunctions.GetColor((uint)FillColor);
                    rect.BorderStyle = ceTe.DynamicPDF.LineStyle.Solid;
                    rect.BorderWidth = LineWidth;
                    rect.CornerRadius = 0f;
                    page.Elements.Add(rect);
                }
            }
        }

        /// <summary>
        /// The bitmap comes from a named resource and is always placed at 300 DPI, unlike
        /// PrintImageHandle, which takes the DPI from the caller.
        /// </summary>
        public void PrintImageRes(int PageIndex, owl.TRect* PrintRect, sbyte* ImageResource)
        {
            if (GetPage((uint)PageIndex, true) is Page page)
            {
                var hBmp = GlobalFunctions.CTNLoadBitmap(ImageResource);
                if (hBmp != null)
                {
                    var bmp = System.Drawing.Bitmap.FromHbitmap(new IntPtr(hBmp));
                    if (bmp != null)
                    {
                        var img = new Image(bmp, (float)PrintRect->left, (float)PrintRect->top);
                        if (img != null)
                        {
                            img.SetDpi(300f);
                            page.Elements.Add(img);
                        }
                    }
                    // The GDI handle is released after the managed bitmap has been built from it,
                    // whether or not an image was added.
                    GlobalFunctions.DeleteObject(hBmp);
                }
            }
        }

        public void PrintImageFile(int PageIndex, owl.TRect* PrintRect, sbyte* ImageFilename)
        {
            PrintImageFile(PageIndex, PrintRect, ImageFilename, 0, 0);
        }

        /// <summary>
        /// The handle is not deleted here, so the caller keeps ownership of it.
        /// </summary>
        public void PrintImageHandle(int PageIndex, owl.TRect* PrintRect, void* hBitmap, int ImageDpi)
        {
            if (GetPage((uint)PageIndex, true) is Page page)
            {
                var img = CreateImageFromHandle(PrintRect, hBitmap, ImageDpi);
                if (img != null)
                    page.Elements.Add(img);
            }
        }

        public void SetMargins(float Margin)
        {
            m_DefaultMargin = Margin;
        }

        public void SetOrientation(int DevModeOrient)
        {
            // The value 2 is the Windows DEVMODE landscape constant; every other value gives
            // portrait.
            if (DevModeOrient == 2)
                m_DefaultPageOrientation = PageOrientation.Landscape;
            else
                m_DefaultPageOrientation = PageOrientation.Portrait;
        }

        public static owl.TPoint* GetDocumentResolution(owl.TPoint* t)
        {
            // Always 72 by 72, the number of PDF points per inch.
            GlobalFunctions.SetPoint(t, 72, 72);
            return t;
        }

        /// <summary>
        /// Converts thousandths of an inch to device units, and the int cast truncates the result.
        /// For example, 8500 by 11000 at 72 dpi gives 612 by 792.
        /// </summary>
        public static owl.TSize* ConvertFromMilliInches(owl.TSize* t, owl.TSize* Size, int dpi)
        {
            double dDpi = dpi;
            double newWidth = GlobalFunctions.SizeWidth(Size) / 1000d * dDpi;
            double newHeight = GlobalFunctions.SizeHeight(Size) / 1000d * dDpi;
            GlobalFunctions.SetSize(t, (int)newWidth, (int)newHeight);
            return t;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Derived classes release their resources by overriding Dispose(bool), which does nothing
        /// in this class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
