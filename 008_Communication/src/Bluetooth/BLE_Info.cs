/*
 * Turns GATT services and characteristics into display names (their UUID strings) and decodes a
 * received buffer into text, choosing decimal, UTF-8 or hex from the characteristic's presentation
 * format and the data length.
 */
using System;
using System.Text;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;

namespace Communication.Bluetooth
{
    /// <summary>
    /// 服务、特征值的显示名称与收到数据的格式化
    /// </summary>
    public static class BLE_Info
    {
        public static string GetServiceName(GattDeviceService service)
        {
            return service.Uuid.ToString();
        }

        public static string GetCharacteristicName(GattCharacteristic characteristic)
        {
            return characteristic.Uuid.ToString();
        }

        /// <summary>
        /// 按特征值的展示格式转换数据；formatType 返回所用的格式 "UTF8"、"Decimal" 或 "HEX"。
        /// 没有展示格式时，可按 UTF8 解码的数据显示为文本，否则显示为十六进制。
        /// </summary>
        public static string FormatValueByPresentation(IBuffer buffer, GattPresentationFormat format, out string formatType)
        {
            byte[] data;
            CryptographicBuffer.CopyToByteArray(buffer, out data);
            // Any non-UTF-8 format with 1, 2, 4 or 8 bytes is read as an integer in machine byte
            // order. One byte is unsigned; longer values are signed. On a little-endian machine,
            // bytes 34 12 give 4660.
            if (format != null && format.FormatType != GattPresentationFormatTypes.Utf8
                && (data.Length == 1 || data.Length == 2 || data.Length == 4 || data.Length == 8))
            {
                formatType = "Decimal";
                return data.Length == 1 ? data[0].ToString() : data.Length == 2 ? BitConverter.ToInt16(data, 0).ToString()
                    : data.Length == 4 ? BitConverter.ToInt32(data, 0).ToString() : BitConverter.ToInt64(data, 0).ToString();
            }
            if (format == null || format.FormatType == GattPresentationFormatTypes.Utf8)
            {
                try
                {
                    formatType = "UTF8";
                    // The decoder is set to throw on invalid bytes; the ArgumentException it
                    // raises is caught, and the data falls through to hex, which overwrites the
                    // "UTF8" set above.
                    return new UTF8Encoding(false, true).GetString(data);
                }
                catch (ArgumentException)
                {
                }
            }
            formatType = "HEX";
            // Bytes 01 AB become "01 AB".
            return BitConverter.ToString(data).Replace("-", " ");
        }
    }
}
