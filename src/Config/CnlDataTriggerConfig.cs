using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Конфигурация триггера процедуры на основе состояния входных каналов.
    /// </summary>
    [Serializable]
    internal class CnlDataTriggerConfig : TriggerConfig, IStatefulTriggerConfig
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CnlDataTriggerConfig()
        {
            // These defaults remain when the XML has no CnlDataTriggerProps element.
            CnlFilter = new CnlFilter();
            ChkCnlVal = false;
            CnlValCond = new Condition();
            Deadband = 0;
            CnlStatSet = new HashSet<int>();
            Delay = 0;
            Repeat = 0;
            RepeatCnt = 0;
        }

        /// <inheritdoc/>
        public override bool SupportsSendKind { get { return true; } }

        /// <inheritdoc/>
        public override bool SupportsCopyCnlData { get { return true; } }

        /// <inheritdoc/>
        public override bool SupportsCopyCmdVal { get { return true; } }

        /// <summary>
        /// Получить фильтр входных каналов.
        /// </summary>
        public CnlFilter CnlFilter { get; }

        /// <summary>
        /// Получить или установить признак проверки данных входного канала.
        /// </summary>
        public bool ChkCnlVal { get; set; }

        /// <summary>
        /// Получить условие, накладываемое на данные входного канала.
        /// </summary>
        public Condition CnlValCond { get; }

        /// <summary>
        /// Получить или установить зону нечувствительности для изменения данных входного канала.
        /// </summary>
        public double Deadband { get; set; }

        /// <summary>
        /// Получить признак проверки статуса входного канала.
        /// </summary>
        public bool ChkCnlStat { get { return CnlStatSet.Count > 0; } }

        /// <summary>
        /// Получить статусы входного канала, которые необходимо проверять.
        /// </summary>
        public HashSet<int> CnlStatSet { get; }

        /// <summary>
        /// Получить или установить задержку выполнения процедуры, с.
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Получить или установить интервал продолжения удержания выполнения условия, с.
        /// </summary>
        public int Repeat { get; set; }

        /// <summary>
        /// Получить или установить количество повторов.
        /// </summary>
        public int RepeatCnt { get; set; }


        /// <inheritdoc/>
        public override void LoadFromXml(XmlElement xmlElem)
        {
            base.LoadFromXml(xmlElem);
            XmlNode? triggerPropsNode = xmlElem.SelectSingleNode("CnlDataTriggerProps");

            if (triggerPropsNode != null)
            {
                // входные каналы
                if (triggerPropsNode.SelectSingleNode("CnlFilter") is XmlNode cnlFilterNode)
                    CnlFilter.LoadFromXml(cnlFilterNode);
                else
                    CnlFilter.LoadFromOldXml(triggerPropsNode);

                // проверка данных
                ChkCnlVal = triggerPropsNode.GetChildAsBool("ChkCnlVal");

                // A missing CnlValCond element leaves the condition with the defaults from
                // Condition's constructor.
                if (triggerPropsNode.SelectSingleNode("CnlValCond") is XmlElement cnlValCondElem)
                    CnlValCond.LoadFromXml(cnlValCondElem);

                // The deadband is a plain double with no range check; a missing element gives the
                // helper's default.
                Deadband = triggerPropsNode.GetChildAsDouble("Deadband");

                // проверка статуса
                CnlStatSet.UnionWith(ScadaUtils.ParseRange(
                    triggerPropsNode.GetChildAsString("CnlStat", ""), true, true));

                // Delay, Repeat and RepeatCnt fall back to 0 when their elements are missing.
                Delay = triggerPropsNode.GetChildAsInt("Delay", 0);
                Repeat = triggerPropsNode.GetChildAsInt("Repeat", 0);
                RepeatCnt = triggerPropsNode.GetChildAsInt("RepeatCnt", 0);
            }
        }

        /// <inheritdoc/>
        public override void SaveToXml(XmlElement xmlElem)
        {
            // All trigger properties are written before the base class data.
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            XmlElement triggerPropsElem = xmlElem.AppendElem("CnlDataTriggerProps");
            CnlFilter.SaveToXml(triggerPropsElem.AppendElem("CnlFilter"));
            triggerPropsElem.AppendElem("ChkCnlVal", ChkCnlVal);
            CnlValCond.SaveToXml(triggerPropsElem.AppendElem("CnlValCond"));
            triggerPropsElem.AppendElem("Deadband", Deadband);
            // An empty status set is saved as a range string and loads back empty, so ChkCnlStat
            // stays false.
            triggerPropsElem.AppendElem("CnlStat", ScadaUtils.ToRangeString(CnlStatSet));
            triggerPropsElem.AppendElem("Delay", Delay);
            triggerPropsElem.AppendElem("Repeat", Repeat);
            triggerPropsElem.AppendElem("RepeatCnt", RepeatCnt);
            base.SaveToXml(xmlElem);
        }
    }
}
