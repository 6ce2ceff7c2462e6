// Stand-in for what is held to the phone's camera: a PGM/PBM picture file, or a printed QR code of a text (drawn with ZXing.Net).
using System;
using System.IO;
using ZXing;
using ZXing.QrCode;

namespace Device
{
    static class Frames
    {
        /// <summary>Returns the picture as 8-bit grey pixels, row by row.</summary>
        internal static (byte[] gray, int width, int height) Load(string what)
        {
            // A "qr:" argument reads no file: the text after it is encoded as a QR code and
            // returned as a sharp, untilted black-and-white frame at least 400 pixels square,
            // unlike a picture taken by a real camera.
            if (what.StartsWith("qr:")) return Qr(what.Substring(3));
            var data = File.ReadAllBytes(what);
            int pos = 0;
            string Token()
            {
                while (pos < data.Length && (char.IsWhiteSpace((char)data[pos]) || data[pos] == '#'))
                    if (data[pos] == '#') while (pos < data.Length && data[pos] != '\n') pos++; else pos++;
                int start = pos;
                while (pos < data.Length && !char.IsWhiteSpace((char)data[pos])) pos++;
                return System.Text.Encoding.ASCII.GetString(data, start, pos - start);
            }
            var magic = Token();
            int width = int.Parse(Token()), height = int.Parse(Token());
            int max = magic is "P2" or "P5" ? int.Parse(Token()) : 1;
            pos++;
            var gray = new byte[width * height];
            for (int i = 0; i < gray.Length; i++)
            {
                int value = magic switch
                {
                    "P2" => int.Parse(Token()),
                    "P5" => max < 256 ? data[pos + i] : (data[pos + 2 * i] << 8) | data[pos + 2 * i + 1],
                    "P1" => 1 - Bit(),
                    "P4" => 1 - ((data[pos + (i / width) * ((width + 7) / 8) + (i % width) / 8] >> (7 - (i % width) % 8)) & 1),
                    _ => throw new System.FormatException("not a PGM/PBM file: " + what),
                };
                gray[i] = (byte)(value * 255 / max);
            }
            return (gray, width, height);

            int Bit()
            {
                while (data[pos] != '0' && data[pos] != '1') pos++;
                return data[pos++] - '0';
            }
        }

        static (byte[] gray, int width, int height) Qr(string text)
        {
            var matrix = new QRCodeWriter().encode(text, BarcodeFormat.QR_CODE, 400, 400);
            var gray = new byte[matrix.Width * matrix.Height];
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    gray[y * matrix.Width + x] = matrix[x, y] ? (byte)0 : (byte)255;
            return (gray, matrix.Width, matrix.Height);
        }
    }
}
