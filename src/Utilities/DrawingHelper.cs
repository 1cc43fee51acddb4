/*
 * Provides static helpers for images and drawing paths. ImageToBase64 and Base64ToImage turn an
 * image into Base64 text and back through in-memory streams. ImageToBase64 returns an empty string
 * when anything fails, and Base64ToImage returns null for an empty string. GetRoundedRectangle and
 * GetTopRoundedRectangle build a GraphicsPath outline clockwise from the top-left corner by adding
 * corner arcs and straight edges; the second rounds only the top corners and gives the bottom
 * straight corners. The returned Image and GraphicsPath are new objects that the caller owns.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace FreeScheduleMaker.Utilities
{
    public class DrawingHelper
    {


        /// <summary>
        /// Encodes the image into memory in the given format, and ToArray copies every byte
        /// written. Any exception, such as one from a null image, is caught and returns "" instead
        /// of a string.
        /// </summary>
        public static string ImageToBase64(System.Drawing.Image imgOriginal, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Convert Image to byte[]
                    imgOriginal.Save(ms, format);
                    byte[] imageBytes = ms.ToArray();

                    // Convert byte[] to Base64 String
                    string base64String = Convert.ToBase64String(imageBytes);

                    return base64String;
                }

            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>
        /// A null or non-Base64 string passes the empty check, and the exception from
        /// Convert.FromBase64String is not caught here.
        /// </summary>
        public static System.Drawing.Image Base64ToImage(String base64String)
        {
            if (base64String == "")
                return null;

            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is not disposed, because an Image created by Image.FromStream needs its
            // stream open for as long as the image is used.
            MemoryStream msStream = new MemoryStream(imageBytes, 0, imageBytes.Length);

            msStream.Write(imageBytes, 0, imageBytes.Length);

            //convert memory stream to image
            System.Drawing.Image image = System.Drawing.Image.FromStream(msStream, true);
            return image;
        }


        /// <summary>
        /// Each corner is an arc inside a CornerDiameter-sized square, joined by straight edges
        /// that start and end half a diameter in from the corners. For rect (0,0,100,50) with
        /// diameter 20, the top-left arc sits in (0,0,20,20) and the top edge runs from (10,0) to
        /// (90,0). CornerDiameter / 2 is integer division, so 21 gives 10. Convert.ToInt16 throws
        /// OverflowException once the half-diameter exceeds Int16.MaxValue.
        /// </summary>
        public static GraphicsPath GetRoundedRectangle(Rectangle rect_Border, int int_CornerDiameter)
        {
            int rect_X = rect_Border.X;
            int rect_Y = rect_Border.Y;
            int rect_Width = rect_Border.Width;
            int rect_Height = rect_Border.Height;                       
            int CornerDiameter = int_CornerDiameter;
            

            GraphicsPath gr_Path = new GraphicsPath();
            RectangleF rect_Base = new RectangleF(rect_X, rect_Y, rect_Width, rect_Height);
            RectangleF rect_Corner = new RectangleF(rect_Base.Location, new SizeF(CornerDiameter, CornerDiameter));

            // The sweeps go 180→270 at top-left, 270→360 at top-right, 0→90 at bottom-right and
            // 90→180 at bottom-left, so the arcs follow one another clockwise.
            gr_Path.AddArc(rect_Corner, 180, 90);
            gr_Path.AddLine(rect_X + Convert.ToInt16(CornerDiameter / 2), rect_Y, rect_X + rect_Width - Convert.ToInt16(CornerDiameter / 2), rect_Y);
            
            // Moving only X here, then Y, then X back, slides the same corner square from
            // top-right to bottom-right to bottom-left.
            rect_Corner.X = (rect_Base.Right - CornerDiameter);
            gr_Path.AddArc(rect_Corner, 270, 90);
            gr_Path.AddLine(rect_X + rect_Width, rect_Y + Convert.ToInt16(CornerDiameter / 2), rect_X + rect_Width, rect_Y + rect_Height - Convert.ToInt16(CornerDiameter / 2));
            
            rect_Corner.Y = rect_Base.Bottom - CornerDiameter;
            gr_Path.AddArc(rect_Corner, 0, 90);
            gr_Path.AddLine(rect_X + Convert.ToInt16(CornerDiameter / 2), rect_Y + rect_Height, rect_X + rect_Width - Convert.ToInt16(CornerDiameter / 2), rect_Y + rect_Height);
            
            rect_Corner.X = rect_Base.Left;
            gr_Path.AddArc(rect_Corner, 90, 90);
            gr_Path.AddLine(rect_X, rect_Y + Convert.ToInt16(CornerDiameter / 2), rect_X, rect_Y + rect_Height - Convert.ToInt16(CornerDiameter / 2));
            
            gr_Path.CloseFigure();

            return gr_Path;
        }

        /// <summary>
        /// Builds the top-left arc, top edge, top-right arc and right edge in the same way as
        /// GetRoundedRectangle, but leaves both bottom corners square.
        /// </summary>
        public static GraphicsPath GetTopRoundedRectangle(Rectangle rect_Border, int int_CornerDiameter)
        {
            int rect_X = rect_Border.X;
            int rect_Y = rect_Border.Y;
            int rect_Width = rect_Border.Width;
            int rect_Height = rect_Border.Height;            
            int CornerDiameter = int_CornerDiameter;
            
            
            GraphicsPath gr_Path = new GraphicsPath();
            RectangleF rect_Base = new RectangleF(rect_X, rect_Y, rect_Width, rect_Height);
            RectangleF rect_Corner = new RectangleF(rect_Base.Location, new SizeF(CornerDiameter, CornerDiameter));

            gr_Path.AddArc(rect_Corner, 180, 90);
            gr_Path.AddLine(rect_X + Convert.ToInt16(CornerDiameter / 2), rect_Y, rect_X + rect_Width - Convert.ToInt16(CornerDiameter / 2), rect_Y);
            
            rect_Corner.X = (rect_Base.Right - CornerDiameter);
            gr_Path.AddArc(rect_Corner, 270, 90);
            gr_Path.AddLine(rect_X + rect_Width, rect_Y + Convert.ToInt16(CornerDiameter / 2), rect_X + rect_Width, rect_Y + rect_Height - Convert.ToInt16(CornerDiameter / 2));

            // The bottom edge runs from the bottom-right corner to the bottom-left corner;
            // CloseFigure then adds the left edge back up to the start of the top-left arc.
            gr_Path.AddLine(rect_Border.X + rect_Border.Width, rect_Border.Y + rect_Border.Height, rect_Border.X, rect_Border.Y + rect_Border.Height);

            gr_Path.CloseFigure();

            return gr_Path;
        }

    }
}
