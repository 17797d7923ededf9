// Stand-in for the host's common library (namespace Scada): XML helpers, ranges, hex strings, number
// parsing and deep cloning, written from what the module calls.
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;

namespace Scada
{
    /// <summary>
    /// The exception that the host's libraries and modules throw.
    /// </summary>
    public class ScadaException(string message) : Exception(message)
    {
    }

    /// <summary>
    /// Provides helper methods used across the host and its modules.
    /// </summary>
    public static class ScadaUtils
    {
        /// <summary>
        /// Converts a value to the text that XML files hold, independent of the culture.
        /// </summary>
        private static string XmlValueToString(object value) => value switch
        {
            null => "",
            bool b => b ? "true" : "false",
            double d => d.ToString("R", CultureInfo.InvariantCulture),
            DateTime dt => XmlConvert.ToString(dt, XmlDateTimeSerializationMode.Unspecified),
            TimeSpan ts => ts.ToString("c", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };

        /// <summary>
        /// Appends a child element with the specified value.
        /// </summary>
        public static XmlElement AppendElem(XmlElement parentElem, string elemName, object innerText = null)
        {
            XmlElement elem = parentElem.OwnerDocument.CreateElement(elemName);
            elem.InnerText = XmlValueToString(innerText);
            return (XmlElement)parentElem.AppendChild(elem);
        }

        /// <summary>
        /// Sets the attribute with the specified value.
        /// </summary>
        public static void SetAttribute(XmlElement xmlElem, string attrName, object value)
        {
            xmlElem.SetAttribute(attrName, XmlValueToString(value));
        }

        /// <summary>
        /// Gets the text of the child element, or the default value if it is missing.
        /// </summary>
        public static string GetChildAsString(XmlNode parentNode, string childName, string defaultValue = "")
        {
            return parentNode.SelectSingleNode(childName) is XmlNode node ? node.InnerText : defaultValue;
        }

        /// <summary>
        /// Gets the child element value as a Boolean.
        /// </summary>
        public static bool GetChildAsBool(XmlNode parentNode, string childName, bool defaultValue = false)
        {
            string s = GetChildAsString(parentNode, childName, null);
            return s == null ? defaultValue : XmlConvert.ToBoolean(s.Trim().ToLowerInvariant());
        }

        /// <summary>
        /// Gets the child element value as an integer.
        /// </summary>
        public static int GetChildAsInt(XmlNode parentNode, string childName, int defaultValue = 0)
        {
            string s = GetChildAsString(parentNode, childName, null);
            return s == null ? defaultValue : int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the child element value as a real number.
        /// </summary>
        public static double GetChildAsDouble(XmlNode parentNode, string childName, double defaultValue = 0)
        {
            string s = GetChildAsString(parentNode, childName, null);
            return s == null ? defaultValue : double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the child element value as an enumeration value.
        /// </summary>
        public static T GetChildAsEnum<T>(XmlNode parentNode, string childName, T defaultValue = default)
            where T : struct
        {
            string s = GetChildAsString(parentNode, childName, null);
            return s != null && Enum.TryParse(s, true, out T value) ? value : defaultValue;
        }

        /// <summary>
        /// Gets the attribute value as a string.
        /// </summary>
        public static string GetAttrAsString(XmlElement xmlElem, string attrName, string defaultValue = "")
        {
            return xmlElem.HasAttribute(attrName) ? xmlElem.GetAttribute(attrName) : defaultValue;
        }

        /// <summary>
        /// Gets the attribute value as a Boolean.
        /// </summary>
        public static bool GetAttrAsBool(XmlElement xmlElem, string attrName, bool defaultValue = false)
        {
            return xmlElem.HasAttribute(attrName) ?
                XmlConvert.ToBoolean(xmlElem.GetAttribute(attrName).Trim().ToLowerInvariant()) : defaultValue;
        }

        /// <summary>
        /// Gets the attribute value as an integer.
        /// </summary>
        public static int GetAttrAsInt(XmlElement xmlElem, string attrName, int defaultValue = 0)
        {
            return xmlElem.HasAttribute(attrName) ?
                int.Parse(xmlElem.GetAttribute(attrName), CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>
        /// Parses a date written by AppendElem.
        /// </summary>
        public static DateTime XmlParseDate(string s)
        {
            return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Unspecified);
        }

        /// <summary>
        /// Parses a time of day written by AppendElem.
        /// </summary>
        public static TimeSpan XmlParseTimeSpan(string s)
        {
            return TimeSpan.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses a range such as "1-5, 8" into a list of integers, throwing FormatException if it is invalid.
        /// </summary>
        public static IList<int> ParseRange(this string s, bool allowEmpty, bool distinct)
        {
            return ParseRange(s, allowEmpty, distinct, out IList<int> list) ?
                list : throw new FormatException("Invalid range: " + s);
        }

        /// <summary>
        /// Tries to parse a range such as "1-5, 8" into a sorted list of integers.
        /// </summary>
        public static bool ParseRange(string s, bool allowEmpty, bool distinct, out IList<int> list)
        {
            List<int> values = [];
            list = values;

            foreach (string part in (s ?? "").Split(',', ';'))
            {
                string p = part.Trim();
                if (p.Length == 0)
                    continue;

                int dashIdx = p.IndexOf('-', 1);
                string startStr = dashIdx < 0 ? p : p[..dashIdx].Trim();
                string endStr = dashIdx < 0 ? p : p[(dashIdx + 1)..].Trim();

                if (!int.TryParse(startStr, NumberStyles.Integer, CultureInfo.InvariantCulture, out int start) ||
                    !int.TryParse(endStr, NumberStyles.Integer, CultureInfo.InvariantCulture, out int end) ||
                    end < start)
                {
                    return false;
                }

                for (long v = start; v <= end; v++)
                {
                    values.Add((int)v);
                }
            }

            values.Sort();
            if (distinct)
                list = values = values.Distinct().ToList();

            return allowEmpty || values.Count > 0;
        }

        /// <summary>
        /// Converts integers to a range string such as "1-5, 8".
        /// </summary>
        public static string ToRangeString(this IEnumerable<int> values)
        {
            List<int> sorted = values?.Distinct().OrderBy(v => v).ToList() ?? [];
            StringBuilder sb = new();

            for (int i = 0; i < sorted.Count; i++)
            {
                int start = sorted[i];
                while (i + 1 < sorted.Count && sorted[i + 1] == sorted[i] + 1)
                {
                    i++;
                }

                if (sb.Length > 0)
                    sb.Append(", ");

                sb.Append(start);
                if (sorted[i] != start)
                    sb.Append('-').Append(sorted[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts bytes to a hexadecimal string.
        /// </summary>
        public static string BytesToHex(byte[] bytes)
        {
            return bytes == null ? "" : string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// Tries to convert a hexadecimal string to bytes, skipping white space if allowed.
        /// </summary>
        public static bool HexToBytes(string s, out byte[] bytes, bool skipWhiteSpace)
        {
            bytes = null;
            s ??= "";

            if (skipWhiteSpace)
                s = string.Concat(s.Where(c => !char.IsWhiteSpace(c)));

            if (s.Length % 2 != 0)
                return false;

            byte[] result = new byte[s.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                if (!byte.TryParse(s.Substring(i * 2, 2), NumberStyles.HexNumber,
                    CultureInfo.InvariantCulture, out result[i]))
                {
                    return false;
                }
            }

            bytes = result;
            return true;
        }

        /// <summary>
        /// Tries to parse a real number in the current or the invariant culture.
        /// </summary>
        public static bool TryParseDouble(string s, out double result)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out result) ||
                double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// Makes a deep copy of the object by serializing it.
        /// </summary>
        public static T DeepClone<T>(this T obj)
        {
            if (obj == null)
                return default;

            using MemoryStream stream = new();
            BinaryFormatter formatter = new();
            formatter.Serialize(stream, obj);
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }

    /// <summary>
    /// Provides the XML helpers of ScadaUtils as extension methods.
    /// </summary>
    public static class XmlExtensions
    {
        public static XmlElement AppendElem(this XmlElement parentElem, string elemName, object innerText = null) =>
            ScadaUtils.AppendElem(parentElem, elemName, innerText);

        public static string GetChildAsString(this XmlNode parentNode, string childName, string defaultValue = "") =>
            ScadaUtils.GetChildAsString(parentNode, childName, defaultValue);

        public static bool GetChildAsBool(this XmlNode parentNode, string childName, bool defaultValue = false) =>
            ScadaUtils.GetChildAsBool(parentNode, childName, defaultValue);

        public static int GetChildAsInt(this XmlNode parentNode, string childName, int defaultValue = 0) =>
            ScadaUtils.GetChildAsInt(parentNode, childName, defaultValue);

        public static double GetChildAsDouble(this XmlNode parentNode, string childName, double defaultValue = 0) =>
            ScadaUtils.GetChildAsDouble(parentNode, childName, defaultValue);

        public static T GetChildAsEnum<T>(this XmlNode parentNode, string childName, T defaultValue = default)
            where T : struct => ScadaUtils.GetChildAsEnum(parentNode, childName, defaultValue);
    }
}
