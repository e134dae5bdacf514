// Stand-in for MessagingToolkit.QRCode.Codec.QRCodeEncoder (MessagingToolkit.QRCode is not served): the members the
// module calls; the QR symbol and its bitmap are made by the served QRCoder package.
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>Размер модуля (точки) QR-кода в пикселях</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>Кодирует строку (байтовый режим — в UTF-8) и рисует QR-код</summary>
        public Bitmap Encode(string content)
        {
            var level = QRCodeErrorCorrect == ERROR_CORRECTION.L ? QRCodeGenerator.ECCLevel.L
                : QRCodeErrorCorrect == ERROR_CORRECTION.Q ? QRCodeGenerator.ECCLevel.Q
                : QRCodeErrorCorrect == ERROR_CORRECTION.H ? QRCodeGenerator.ECCLevel.H
                : QRCodeGenerator.ECCLevel.M;
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content ?? string.Empty, level, QRCodeEncodeMode == ENCODE_MODE.BYTE))
            using (var code = new QRCoder.QRCode(data))
                return code.GetGraphic(QRCodeScale < 1 ? 1 : QRCodeScale, Color.Black, Color.White, true);
        }
    }
}
