using System.Globalization;
using System.Xml;
using static Scada.ScadaUtils;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents the configuration of the time trigger.
/// <para>Represents the configuration of the trigger that reacts to time.</para>
/// </summary>
[Serializable]
internal class TimeTriggerConfig : TriggerConfig
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Initializes a new instance of the class.</para>
    /// </summary>
    public TimeTriggerConfig()
    {
        Mode = TimeMode.EveryDay;
        // There is one flag per day, indexed in DayOfWeek order: 0 is Sunday and 6 is Saturday.
        DaysOfWeek = new bool[7];
        DaysOfMonthList = [];
        Dates = [];
        Times = [];
    }

    /// <summary>
    /// Gets or sets the mode of execution of the trigger by the schedule.
    /// <para>Gets or sets the schedule trigger execution mode.</para>
    /// </summary>
    public TimeMode Mode { get; set; }

    /// <summary>
    /// Gets the flags indicating on which days of the week the trigger is executed.
    /// <para>Gets the flags of the days of the week on which the trigger is executed.</para>
    /// </summary>
    public bool[] DaysOfWeek { get; private set; }

    /// <summary>
    /// Gets the list of days of the month the trigger runs on.
    /// <para>Gets a list of days of the month in which the trigger runs.</para>
    /// </summary>
    public List<int> DaysOfMonthList { get; private set; }

    /// <summary>
    /// Gets a list of dates on which the trigger is executed.
    /// <para>Gets a list of dates on which the trigger is executed.</para>
    /// </summary>
    public List<DateTime> Dates { get; private set; }

    /// <summary>
    /// Gets the list of times when the trigger is executed.
    /// <para>Gets a list of times when the trigger is executed.</para>
    /// </summary>
    public List<TimeSpan> Times { get; private set; }


    /// <summary>
    /// Reads the configuration from an XML element.
    /// <para>Reads the configuration from an XML element.</para>
    /// </summary>
    public override void LoadFromXml(XmlElement xmlElem)
    {
        base.LoadFromXml(xmlElem);

        XmlNode timeTrProps = xmlElem.SelectSingleNode("TimeTriggerProps");

        if (timeTrProps != null)
        {
            // Mode is read first because it decides which of the day and date lists is loaded.
            Mode = GetChildAsEnum<TimeMode>(timeTrProps, "Mode");

            // Only the list matching Mode is read and the others stay empty. SaveToXml also writes
            // only that list.
            if (Mode == TimeMode.DaysOfWeek)
            {
                XmlNode daysOfWeekNode = timeTrProps.SelectSingleNode("DaysOfWeek");
                if (daysOfWeekNode != null)
                {
                    for (int dayOfWeek = 0; dayOfWeek < DaysOfWeek.Length; dayOfWeek++)
                    {
                        // Element names come from the invariant culture ("Sun", "Mon", ...), so
                        // files do not depend on the machine's culture.
                        DaysOfWeek[dayOfWeek] = GetChildAsBool(daysOfWeekNode, 
                            DateTimeFormatInfo.InvariantInfo.AbbreviatedDayNames[dayOfWeek]);
                    }
                }
            }

            if (Mode == TimeMode.DaysOfMonth)
            {
                XmlNode daysOfMonthNode = timeTrProps.SelectSingleNode("DaysOfMonth");
                if (daysOfMonthNode != null)
                {
                    foreach (XmlElement daysOfMonthElem in daysOfMonthNode.SelectNodes("Day"))
                    {
                        // int.Parse throws on text that is not an integer, which aborts the whole
                        // load. Duplicate days are kept.
                        int dayOfMonth = int.Parse(daysOfMonthElem.InnerText);
                        DaysOfMonthList.Add(dayOfMonth);
                    }

                    // The days are sorted ascending, so days listed as 15, 1, 28 are held and
                    // later saved as 1, 15, 28.
                    DaysOfMonthList.Sort();
                }
            }

            if (Mode == TimeMode.Dates)
            {
                XmlNode datesNode = timeTrProps.SelectSingleNode("Dates");
                if (datesNode != null)
                {
                    foreach (XmlElement dateElem in datesNode.SelectNodes("Date"))
                    {
                        Dates.Add(XmlParseDate(dateElem.InnerText));
                    }

                    // Dates are kept in ascending order and saved that way.
                    Dates.Sort();
                }
            }

            // Times apply in every mode, so they are read regardless of Mode.
            XmlNode timesNode = timeTrProps.SelectSingleNode("Times");
            if (timesNode != null)
            {
                foreach (XmlElement timeElem in timesNode.SelectNodes("Time"))
                {
                    Times.Add(XmlParseTimeSpan(timeElem.InnerText));
                }

                // The times are sorted from earliest to latest.
                Times.Sort();
            }
        }
    }

    /// <summary>
    /// Writes the configuration into an XML element.
    /// <para>Writes the configuration into an XML element.</para>
    /// </summary>
    public override void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        XmlElement timeTrProps = AppendElem(xmlElem, "TimeTriggerProps");
        AppendElem(timeTrProps, "Mode", Mode);

        if (Mode == TimeMode.DaysOfWeek)
        {
            XmlElement daysOfWeekElem = AppendElem(timeTrProps, "DaysOfWeek");

            for (int dayOfWeek = 0; dayOfWeek < DaysOfWeek.Length; dayOfWeek++)
            {
                AppendElem(daysOfWeekElem, DateTimeFormatInfo.InvariantInfo.AbbreviatedDayNames[dayOfWeek], 
                    DaysOfWeek[dayOfWeek]);
            }
        }

        if (Mode == TimeMode.DaysOfMonth)
        {
            XmlElement daysOfMonthElem = AppendElem(timeTrProps, "DaysOfMonth");

            foreach (int dayOfMonth in DaysOfMonthList)
            {
                AppendElem(daysOfMonthElem, "Day", dayOfMonth);
            }
        }

        if (Mode == TimeMode.Dates)
        {
            XmlElement datesElem = AppendElem(timeTrProps, "Dates");

            foreach (DateTime date in Dates)
            {
                AppendElem(datesElem, "Date", date);
            }
        }

        // This element is written in every mode, and it is empty when there are no times.
        XmlElement timesElem = AppendElem(timeTrProps, "Times");

        foreach (TimeSpan time in Times)
        {
            AppendElem(timesElem, "Time", time);
        }

        // The base attributes and Commands are added after TimeTriggerProps.
        base.SaveToXml(xmlElem);
    }
}
