// Stand-in for the ThoughtWorks.QRCode library (QRCodeEncoder, QRCodeDecoder, QRCodeBitmapImage),
// which can't be had here. It has only the members frDataGiridViewTest calls and hands the
// work on to served packages: QRCoder draws the code, ZXing.Net reads it back.
// The text is always written in byte mode, as the bytes of the given encoding; QRCodeEncodeMode
// and QRCodeVersion are kept but the symbol size is always the smallest that fits.
using System.Drawing;
using System.Text;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }
        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; }
        public int QRCodeScale { get; set; }
        public int QRCodeVersion { get; set; }
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        public QRCodeEncoder()
        {
            QRCodeEncodeMode = ENCODE_MODE.BYTE;
            QRCodeScale = 4;
            QRCodeErrorCorrect = ERROR_CORRECTION.M;
        }

        public Bitmap Encode(string content, Encoding encoding)
        {
            QRCoder.QRCodeGenerator.ECCLevel level = (QRCoder.QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
            using (QRCoder.QRCodeData data = QRCoder.QRCodeGenerator.GenerateQrCode(encoding.GetBytes(content), level))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }

    public class QRCodeDecoder
    {
        public string decode(Data.QRCodeBitmapImage image, Encoding encoding)
        {
            ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
            reader.Options.PossibleFormats = new[] { ZXing.BarcodeFormat.QR_CODE };
            reader.Options.CharacterSet = encoding.WebName;
            ZXing.Result result = reader.Decode(image.Bitmap);
            return result == null ? "" : result.Text;
        }
    }
}

namespace ThoughtWorks.QRCode.Codec.Data
{
    public class QRCodeBitmapImage
    {
        internal readonly Bitmap Bitmap;

        public QRCodeBitmapImage(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }
    }
}
