using Scada.Lang;
using System.Text;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Условие, накладываемое на данные входного канала.
    /// </summary>
    [Serializable]
    internal class Condition
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public Condition()
        {
            // With LogicalOperator None only the first comparison takes part; the second one keeps
            // its defaults.
            CompareOperator1 = NumCompareOperator.LessThan;
            CompareArgument1 = 0;
            LogicalOperator = LogicalOperator.None;
            CompareOperator2 = NumCompareOperator.LessThan;
            CompareArgument2 = 0;
        }

        /// <summary>
        /// Получить или установить операцию сравнения.
        /// </summary>
        public NumCompareOperator CompareOperator1 { get; set; }

        /// <summary>
        /// Получить или установить числовой аргумент для сравнения с данными.
        /// </summary>
        public double CompareArgument1 { get; set; }

        /// <summary>
        /// Получить или установить логическую операцию.
        /// </summary>
        public LogicalOperator LogicalOperator { get; set; }

        /// <summary>
        /// Получить или установить вторую операцию сравнения.
        /// </summary>
        public NumCompareOperator CompareOperator2 { get; set; }

        /// <summary>
        /// Получить или установить второй числовой аргумент для сравнения с данными.
        /// </summary>
        public double CompareArgument2 { get; set; }

        /// <summary>
        /// Получить признак ошибки в условии.
        /// </summary>
        public bool HasError { get { return double.IsNaN(CompareArgument1) || double.IsNaN(CompareArgument2); } }


        /// <summary>
        /// Загрузить конфигурацию из XML-узла.
        /// </summary>
        public void LoadFromXml(XmlNode xmlNode)
        {
            ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
            // Each field keeps its current value when its element is missing, so a partial element
            // changes only the fields it contains.
            CompareOperator1 = xmlNode.GetChildAsEnum("CompareOperator1", CompareOperator1);
            CompareArgument1 = xmlNode.GetChildAsDouble("CompareArgument1", CompareArgument1);
            LogicalOperator = xmlNode.GetChildAsEnum("LogicalOperator", LogicalOperator);
            CompareOperator2 = xmlNode.GetChildAsEnum("CompareOperator2", CompareOperator2);
            CompareArgument2 = xmlNode.GetChildAsDouble("CompareArgument2", CompareArgument2);
        }

        /// <summary>
        /// Сохранить конфигурацию в XML-элементе.
        /// </summary>
        public void SaveToXml(XmlElement xmlElem)
        {
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            xmlElem.AppendElem("CompareOperator1", CompareOperator1);
            xmlElem.AppendElem("CompareArgument1", CompareArgument1);

            // The second comparison is written only when a logical operator is set, and it reads
            // back as the defaults on the next load.
            if (LogicalOperator != LogicalOperator.None)
            {
                xmlElem.AppendElem("LogicalOperator", LogicalOperator);
                xmlElem.AppendElem("CompareOperator2", CompareOperator2);
                xmlElem.AppendElem("CompareArgument2", CompareArgument2);
            }
        }

        /// <summary>
        /// Скопировать конфигурацию в другое условие.
        /// </summary>
        public void CopyTo(Condition condition)
        {
            ArgumentNullException.ThrowIfNull(condition, nameof(condition));
            condition.CompareOperator1 = CompareOperator1;
            condition.CompareArgument1 = CompareArgument1;
            condition.LogicalOperator = LogicalOperator;
            condition.CompareOperator2 = CompareOperator2;
            condition.CompareArgument2 = CompareArgument2;
        }

        /// <summary>
        /// Вернуть строку, описывающую условие.
        /// </summary>
        public override string ToString()
        {
            // A NaN argument makes the whole condition show as an error instead of a formula.
            if (HasError)
                return Locale.IsRussian ? "Ошибка" : "Error";

            StringBuilder sb = new();
            sb.Append("Val");
            sb.Append(ModuleUtils.ToDisplayString(CompareOperator1));
            // The number is appended with the current culture, so the decimal separator follows
            // the locale. Example output: "Val < 5 AND Val > 1".
            sb.Append(CompareArgument1);

            if (LogicalOperator != LogicalOperator.None)
            {
                sb.Append(ModuleUtils.ToDisplayString(LogicalOperator));
                sb.Append("Val");
                sb.Append(ModuleUtils.ToDisplayString(CompareOperator2));
                sb.Append(CompareArgument2);
            }

            return sb.ToString();
        }
    }
}
