/*
 * Selects input channels by four independent criteria: explicit channel numbers, object numbers,
 * device numbers and quantity IDs. The lists are filled from XML in either the current layout
 * (LoadFromXml) or the older single-value trigger layout (LoadFromOldXml), and SaveToXml writes
 * them back. IntersectCnlNums resolves them into concrete channel numbers using the configuration
 * dataset's channel table. It keeps only active channels, combines the non-empty criteria by
 * intersection, and combines the values inside one criterion by union.
 */
using Scada.Data.Entities;
using Scada.Data.Models;
using Scada.Data.Tables;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Фильтр входных каналов.
    /// </summary>
    [Serializable]
    internal class CnlFilter
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CnlFilter()
        {
            // The lists are created once and never replaced; both load methods append to them, so
            // loading into a filter that already holds values accumulates rather than replaces
            // them.
            CnlNums = new List<int>();
            ObjNums = new List<int>();
            DeviceNums = new List<int>();
            QuantityIDs = new List<int>();
        }

        /// <summary>
        /// Получить номера входных каналов.
        /// </summary>
        public List<int> CnlNums { get; }

        /// <summary>
        /// Получить номера объектов.
        /// </summary>
        public List<int> ObjNums { get; }

        /// <summary>
        /// Получить номера устройств.
        /// </summary>
        public List<int> DeviceNums { get; }

        /// <summary>
        /// Получить идентификаторы физических величин.
        /// </summary>
        public List<int> QuantityIDs { get; }

        /// <summary>
        /// Получить признак, что фильтр каналов не задан.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // True only when all four lists are empty; a single non-empty criterion makes the
                // filter count as set.
                return CnlNums.Count == 0 && ObjNums.Count == 0 && DeviceNums.Count == 0 && QuantityIDs.Count == 0;
            }
        }


        /// <summary>
        /// Получить список номеров активных входных каналов, входящих в объекты.
        /// </summary>
        private List<int> GetCnlNumsByObj(BaseTable<Cnl> cnlTable)
        {
            List<int> cnlNums = new();

            // Channels of all listed objects go into one list, so several objects combine as a
            // union; duplicates are possible and collapse later in the HashSet of
            // IntersectCnlNums.
            foreach (int objNum in ObjNums)
            {
                AddActiveCnlNums(cnlNums, cnlTable.Select(new TableFilter("ObjNum", objNum), true));
            }

            return cnlNums;
        }

        /// <summary>
        /// Получить список номеров активных входных каналов, входящих в устройства.
        /// </summary>
        private List<int> GetCnlNumsByDevice(BaseTable<Cnl> cnlTable)
        {
            List<int> cnlNums = new();

            foreach (int deviceNum in DeviceNums)
            {
                AddActiveCnlNums(cnlNums, cnlTable.Select(new TableFilter("DeviceNum", deviceNum), true));
            }

            return cnlNums;
        }

        /// <summary>
        /// Получить список номеров активных входных каналов, принимающих данные указанных физических величин.
        /// </summary>
        private List<int> GetCnlNumsByQuantity(BaseTable<Cnl> cnlTable)
        {
            List<int> cnlNums = new();

            foreach (int quantityID in QuantityIDs)
            {
                AddActiveCnlNums(cnlNums, cnlTable.Select(new TableFilter("QuantityID", quantityID), true));
            }

            return cnlNums;
        }

        /// <summary>
        /// Добавить номера активных входных каналов из списка в список номеров.
        /// </summary>
        private static void AddActiveCnlNums(List<int> cnlNums, IEnumerable<Cnl> cnls)
        {
            // Inactive channels are skipped even when they match the criterion.
            foreach (Cnl cnl in cnls.Where(c => c.Active))
            {
                // A channel covers GetDataLength() consecutive numbers starting at its own CnlNum,
                // e.g. channel 10 with data length 3 adds 10, 11 and 12.
                for (int i = 0, len = cnl.GetDataLength(); i < len; i++)
                {
                    cnlNums.Add(cnl.CnlNum + i);
                }
            }
        }


        /// <summary>
        /// Загрузить конфигурацию из XML-узла.
        /// </summary>
        public void LoadFromXml(XmlNode xmlNode)
        {
            ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
            // Each criterion element holds a range string that ScadaUtils.ParseRange parses and
            // appends to the matching list.
            CnlNums.AddRange(ScadaUtils.ParseRange(xmlNode.GetChildAsString("CnlNums"), true, true));
            ObjNums.AddRange(ScadaUtils.ParseRange(xmlNode.GetChildAsString("ObjNums"), true, true));
            DeviceNums.AddRange(ScadaUtils.ParseRange(xmlNode.GetChildAsString("DeviceNums"), true, true));
            QuantityIDs.AddRange(ScadaUtils.ParseRange(xmlNode.GetChildAsString("QuantityIDs"), true, true));
        }

        /// <summary>
        /// Загрузить конфигурацию из XML-узла устаревшего формата.
        /// </summary>
        public void LoadFromOldXml(XmlNode triggerPropsNode)
        {
            ArgumentNullException.ThrowIfNull(triggerPropsNode, nameof(triggerPropsNode));
            // The older layout keeps channels as a range string under CnlNum and at most one
            // object and one device number.
            IList<int> cnlNums = ScadaUtils.ParseRange(triggerPropsNode.GetChildAsString("CnlNum"), true, true);
            int objNum = triggerPropsNode.GetChildAsInt("ObjNum");
            int deviceNum = triggerPropsNode.GetChildAsInt("DeviceNum");

            foreach (int cnlNum in cnlNums)
            {
                // Only positive numbers are taken, so zero or negative values in the older layout
                // leave that criterion unset.
                if (cnlNum > 0)
                    CnlNums.Add(cnlNum);
            }

            if (objNum > 0)
                ObjNums.Add(objNum);

            if (deviceNum > 0)
                DeviceNums.Add(deviceNum);
        }

        /// <summary>
        /// Сохранить конфигурацию в XML-элементе.
        /// </summary>
        public void SaveToXml(XmlElement xmlElem)
        {
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));

            // Empty lists are not written, so only the criteria in use appear in the XML.
            if (CnlNums.Count > 0)
                xmlElem.AppendElem("CnlNums", ScadaUtils.ToRangeString(CnlNums));

            if (ObjNums.Count > 0)
                xmlElem.AppendElem("ObjNums", ScadaUtils.ToRangeString(ObjNums));

            if (DeviceNums.Count > 0)
                xmlElem.AppendElem("DeviceNums", ScadaUtils.ToRangeString(DeviceNums));

            if (QuantityIDs.Count > 0)
                xmlElem.AppendElem("QuantityIDs", ScadaUtils.ToRangeString(QuantityIDs));
        }

        /// <summary>
        /// Получить номера входных каналов, соответствующих фильтру, и пересечь с конфигурацией.
        /// </summary>
        public HashSet<int> IntersectCnlNums(ConfigDataset configDataset)
        {
            ArgumentNullException.ThrowIfNull(configDataset, nameof(configDataset));
            HashSet<int> filterCnlNums = new();
            BaseTable<Cnl> cnlTable = configDataset.CnlTable;
            // When explicit channel numbers exist they seed the set and every later criterion
            // intersects with it; otherwise the first non-empty criterion seeds the set.
            bool intersect = CnlNums.Count > 0;

            // Unions the first list it gets when nothing has seeded the set yet and intersects
            // every later list, so the criteria combine as AND.
            void AddRange(List<int> cnlNums)
            {
                if (intersect)
                {
                    filterCnlNums.IntersectWith(cnlNums);
                }
                else
                {
                    intersect = true;
                    filterCnlNums.UnionWith(cnlNums);
                }
            }

            // If none of the explicit numbers is an active channel, the set stays empty and every
            // intersection below keeps it empty.
            foreach (int cnlNum in CnlNums)
            {
                // An explicit number is kept only if the table holds that channel and it is
                // active.
                Cnl? cnl = cnlTable.GetItem(cnlNum);

                if (cnl != null && cnl.Active)
                    filterCnlNums.Add(cnlNum);
            }

            // Example: CnlNums {101, 102}, both active, and ObjNums {5}, whose active channels are
            // 102 and 103, give {102}; with CnlNums empty the object alone gives {102, 103}.
            if (ObjNums.Count > 0)
                AddRange(GetCnlNumsByObj(cnlTable));

            if (DeviceNums.Count > 0)
                AddRange(GetCnlNumsByDevice(cnlTable));

            if (QuantityIDs.Count > 0)
                AddRange(GetCnlNumsByQuantity(cnlTable));

            // An empty result means either the filter is empty or no active channel meets every
            // criterion.
            return filterCnlNums;
        }
    }
}
