using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TMX
{
    /// <summary>
    /// Package keys and ciphers, geometry text and unit names of the card files. A record entry
    /// is gzip-compressed XML encrypted with AES (CBC, PKCS7) under a 256-bit key derived from the
    /// record's uuid, with the IV the manifest carries.
    /// </summary>
    internal static class Helper
    {
        public static byte[] GetKey(Guid uuid)
        {
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash(uuid.ToByteArray());
            }
        }

        /// <summary>
        /// The decrypted content; gzip content comes back decompressed.
        /// </summary>
        public static Stream Decrypt(Stream stream, byte[] key, byte[] iv)
        {
            var decrypted = new MemoryStream();
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(key, iv))
            using (var crypto = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
            {
                crypto.CopyTo(decrypted);
            }

            var bytes = decrypted.ToArray();
            var content = new MemoryStream(bytes);
            return bytes.Length > 2 && bytes[0] == 0x1F && bytes[1] == 0x8B
                ? (Stream)new GZipStream(content, CompressionMode.Decompress)
                : content;
        }

        public static Stream Encrypt(Stream stream, byte[] key, byte[] iv)
        {
            using (var aes = Aes.Create())
            {
                return new CryptoStream(stream, aes.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            }
        }

        public static byte[] HexStringToBytes(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return bytes;
        }

        public static string ByteArrayToString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", string.Empty);
        }

        /// <summary>
        /// Geometry is stored as base64 of the farm model's binary geometry form; empty text gives
        /// null.
        /// </summary>
        public static IGeometry ParseGeometry(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : WKBUtilities.ParseGeometryByteArray(Convert.FromBase64String(text));
        }

        /// <summary>
        /// The units of a material from its unit name, else from its type; NITROGEN rates are
        /// POUNDS_NH3, which the reader scales by the anhydrous factor the writer divides by.
        /// </summary>
        public static Units GetProductUnits(string units, string type)
        {
            switch (units)
            {
                case "KILOSEEDS_PER_ACRE":
                case "KILOSEEDS_PER_HECTARE":
                    return Units.SeedsPerArea;
                case "BUSHELS_PER_ACRE":
                    return Units.BushelsPerAcre;
                case "BUSHELS_PER_HECTARE":
                    return Units.BushelsPerArea;
                case "POUNDS_PER_ACRE":
                case "ANHYDROUS_POUNDS_PER_ACRE":
                    return Units.LbsPerAcre;
                case "KILOGRAMS_PER_HECTARE":
                case "ANHYDROUS_KILOGRAMS_PER_HECTARE":
                    return Units.KgPerArea;
                case "GALLONS_PER_ACRE":
                    return Units.GallonsPerArea;
                case "GALLONS":
                    return Units.GALLONS;
                case "LITERS_PER_HECTARE":
                    return Units.LitersPerArea;
                case "NITROGEN_POUNDS_PER_ACRE":
                case "NITROGEN_KILOGRAMS_PER_HECTARE":
                    return Units.POUNDS_NH3;
            }

            switch (type)
            {
                case "LIQUID":
                    return Units.LitersPerArea;
                case "ROW_CROP_SEED":
                    return Units.SeedsPerArea;
                case "GRANULAR_SEED":
                case "GRANULAR_FERTILIZER":
                case "ANHYDROUS":
                    return Units.KgPerArea;
            }

            return Units.NA;
        }

        /// <summary>
        /// The units an applied-rate sensor reports for a product in these units; gallon products
        /// report GALLONS_PER_ACRE. No units give none.
        /// </summary>
        public static Units? GetProductRateUnits(Units units)
        {
            switch (units)
            {
                case Units.NA:
                    return null;
                case Units.GALLONS:
                case Units.GallonsPerArea:
                    return Units.GALLONS_PER_ACRE;
                default:
                    return units;
            }
        }
    }
}
