/*
 * Renders text as a Code 128 barcode of 300 by 50 pixels and returns it as PNG bytes for use in
 * reports.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.Common;

namespace ETRIMP_ControlLibrary
{
    /// <summary>
    /// 报表用的条码图片（ZXing.Net）
    /// </summary>
    public class ReportParameterEwmHelper
    {
        /// <summary>
        /// 一维码（Code 128）的 PNG 图片
        /// </summary>
        public byte[] Create1D(string text)
        {
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 300, Height = 50 } };
            using (Bitmap bitmap = writer.Write(text))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                // ToArray copies the bytes out, so the returned array stays valid after the bitmap
                // and stream are disposed.
                return stream.ToArray();
            }
        }
    }
}
