// Stand-in for the host's data library (namespaces Scada.Data.*): the configuration database tables
// the module reads, and the command data conversions.
using System.Collections;
using System.Text;
using Scada.Data.Entities;
using Scada.Data.Tables;

namespace Scada.Data.Const
{
    /// <summary>
    /// Specifies the known event severities.
    /// </summary>
    public enum KnownSeverity
    {
        Critical = 100,
        Major = 200,
        Minor = 300,
        Info = 400
    }
}

namespace Scada.Data.Entities
{
    /// <summary>
    /// Represents a channel.
    /// </summary>
    public class Cnl
    {
        public int CnlNum { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public int? DataLen { get; set; }
        public int? ObjNum { get; set; }
        public int? DeviceNum { get; set; }
        public int? QuantityID { get; set; }

        /// <summary>
        /// Gets the number of channel numbers the channel data takes, at least one.
        /// </summary>
        public int GetDataLength() => DataLen > 1 ? DataLen.Value : 1;
    }

    /// <summary>
    /// Represents an object.
    /// </summary>
    public class Obj
    {
        public int ObjNum { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Represents a device.
    /// </summary>
    public class Device
    {
        public int DeviceNum { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Represents a quantity.
    /// </summary>
    public class Quantity
    {
        public int QuantityID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Represents a channel status.
    /// </summary>
    public class CnlStatus
    {
        public int CnlStatusID { get; set; }
        public string Name { get; set; }
    }
}

namespace Scada.Data.Tables
{
    /// <summary>
    /// Represents a filter that selects the table items whose column equals the argument.
    /// </summary>
    public class TableFilter(string columnName, object argument)
    {
        public string ColumnName { get; } = columnName;
        public object Argument { get; } = argument;
    }

    /// <summary>
    /// Represents a table of the configuration database.
    /// </summary>
    public interface IBaseTable : IEnumerable
    {
        /// <summary>
        /// Gets the type of the table items.
        /// </summary>
        Type ItemType { get; }

        /// <summary>
        /// Gets the primary key of the item.
        /// </summary>
        int GetPkValue(object item);
    }

    /// <summary>
    /// Represents a table of the configuration database whose items are accessed by an integer key.
    /// </summary>
    public class BaseTable<T>(string primaryKey) : IBaseTable, IEnumerable<T>
    {
        private readonly SortedDictionary<int, T> items = [];

        public Type ItemType => typeof(T);

        public int GetPkValue(object item) => (int)typeof(T).GetProperty(primaryKey).GetValue(item);

        /// <summary>
        /// Adds or replaces the item with the same key.
        /// </summary>
        public void AddItem(T item) => items[GetPkValue(item)] = item;

        /// <summary>
        /// Gets the item by its key, or default if there is none.
        /// </summary>
        public T GetItem(int key) => items.TryGetValue(key, out T item) ? item : default;

        /// <summary>
        /// Selects the items that match the filter, in key order.
        /// </summary>
        public IEnumerable<T> Select(TableFilter filter, bool useIndex)
        {
            var property = typeof(T).GetProperty(filter.ColumnName);
            return items.Values.Where(item => Equals(property.GetValue(item), filter.Argument)).ToList();
        }

        public IEnumerator<T> GetEnumerator() => items.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Scada.Data.Models
{
    /// <summary>
    /// Represents the configuration database.
    /// </summary>
    public class ConfigDataset
    {
        public BaseTable<Cnl> CnlTable { get; } = new(nameof(Cnl.CnlNum));
        public BaseTable<Obj> ObjTable { get; } = new(nameof(Obj.ObjNum));
        public BaseTable<Device> DeviceTable { get; } = new(nameof(Device.DeviceNum));
        public BaseTable<Quantity> QuantityTable { get; } = new(nameof(Quantity.QuantityID));
        public BaseTable<CnlStatus> CnlStatusTable { get; } = new(nameof(CnlStatus.CnlStatusID));
    }

    /// <summary>
    /// Specifies the formats of event text.
    /// </summary>
    public enum EventTextFormat
    {
        Full,
        AutoText,
        Template,
        Command
    }

    /// <summary>
    /// Provides conversions of telecommand data.
    /// </summary>
    public static class TeleCommand
    {
        /// <summary>
        /// Converts a string to command data.
        /// </summary>
        public static byte[] StringToCmdData(string s) =>
            string.IsNullOrEmpty(s) ? null : Encoding.UTF8.GetBytes(s);

        /// <summary>
        /// Converts command data to a string.
        /// </summary>
        public static string CmdDataToString(byte[] cmdData) =>
            cmdData == null ? "" : Encoding.UTF8.GetString(cmdData);
    }
}

namespace Scada.Config
{
    using System.Xml.Serialization;
    using Scada.Data.Models;

    /// <summary>
    /// Reads the configuration database from the XML files of an instance, one file a table.
    /// </summary>
    public static class ConfigDatasetReader
    {
        /// <summary>
        /// Loads the tables from the BaseXML folder, where each file is named as the item type, e.g. Cnl.xml.
        /// </summary>
        public static ConfigDataset Load(string baseDir)
        {
            ConfigDataset dataset = new();
            LoadTable(dataset.CnlTable, baseDir);
            LoadTable(dataset.ObjTable, baseDir);
            LoadTable(dataset.DeviceTable, baseDir);
            LoadTable(dataset.QuantityTable, baseDir);
            LoadTable(dataset.CnlStatusTable, baseDir);
            return dataset;
        }

        private static void LoadTable<T>(BaseTable<T> table, string baseDir)
        {
            string fileName = Path.Combine(baseDir, typeof(T).Name + ".xml");
            if (!File.Exists(fileName))
                return;

            XmlSerializer serializer = new(typeof(List<T>), new XmlRootAttribute(typeof(T).Name + "Table"));
            using StreamReader reader = new(fileName);

            foreach (T item in (List<T>)serializer.Deserialize(reader))
            {
                table.AddItem(item);
            }
        }
    }
}
