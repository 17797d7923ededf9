using Scada.Data.Models;
using System.Collections;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents an event configuration.
/// <para>Represents the configuration of the event.</para>
/// </summary>
[Serializable]
internal class EventConfig : ITreeNode
{
    /// <summary>
    /// Gets or sets the parent node in the configuration tree.
    /// <para>Gets or sets the parent node in the configuration tree.</para>
    /// </summary>
    [NonSerialized]
    private ITreeNode parentNode;

    /// <summary>
    /// Gets or sets the parent trigger.
    /// <para>Gets or sets the parent trigger.</para>
    /// </summary>
    [NonSerialized]
    private TriggerConfig parentTrigger;


    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Initializes a new instance of the class.</para>
    /// </summary>
    public EventConfig()
    {
        // By default, events are created when the trigger fires, not when it returns to normal.
        SendOnFiring = true;
        SendOnNorm = false;
        CopyCnlNum = false;
        CopyCnlData = false;
        CnlNum = 0;
        CnlVal = 0.0;
        CnlStat = 0;
        Severity = 0;
        AckRequired = false;
        TextFormat = EventTextFormat.Template;
        Text = "";
        // ParentTrigger stays null until the event is attached to a list that belongs to a
        // trigger.
        Parent = null;
    }


    /// <summary>
    /// Gets or sets a value indicating whether to create an event when triggered.
    /// <para>Gets or sets a value indicating whether to create an event when triggered.</para>
    /// </summary>
    public bool SendOnFiring { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to create an event when normalizing.
    /// <para>Gets or sets a value indicating whether an event is created during normalization.</para>
    /// </summary>
    public bool SendOnNorm { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to copy the channel number from the event being triggered.
    /// <para>Gets or sets a value indicating whether to copy the channel number from the event being triggered.</para>
    /// </summary>
    public bool CopyCnlNum { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to copy channel data from the event being triggered.
    /// <para>Gets or sets a value indicating whether channel data is copied from the event that is being triggered.</para>
    /// </summary>
    public bool CopyCnlData { get; set; }

    /// <summary>
    /// Gets or sets the number of the event channel.
    /// <para>Gets or sets the number of the event channel.</para>
    /// </summary>
    public int CnlNum { get; set; }

    /// <summary>
    /// Gets or sets the value of the event channel.
    /// <para>Gets or sets the value of the event channel.</para>
    /// </summary>
    public double CnlVal { get; set; }

    /// <summary>
    /// Gets or sets the status of the event channel.
    /// <para>Gets or sets the state of the event channel.</para>
    /// </summary>
    public int CnlStat { get; set; }

    /// <summary>
    /// Gets or sets a value indicating the severity of the event.
    /// <para>Gets or sets an event severity value.</para>
    /// </summary>
    public int Severity { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether acknowledgment of an event is required.
    /// <para>Gets or sets a value indicating whether event confirmation is required.</para>
    /// </summary>
    public bool AckRequired { get; set; }

    /// <summary>
    /// Gets or sets the text format of the event.
    /// <para>Gets or sets the text format of the event.</para>
    /// </summary>
    public EventTextFormat TextFormat { get; set; }

    /// <summary>
    /// Gets or sets the text of the event.
    /// <para>Gets or sets the text of the event.</para>
    /// </summary>
    public string Text { get; set; }


    /// <summary>
    /// Gets the parent trigger.
    /// <para>Gets the parent trigger.</para>
    /// </summary>
    public TriggerConfig ParentTrigger => parentTrigger;

    /// <summary>
    /// Gets or sets the parent node in the configuration tree.
    /// <para>Gets or sets the parent node in the configuration tree.</para>
    /// </summary>
    public ITreeNode Parent
    {
        get
        {
            return parentNode;
        }
        set
        {
            // Both parent fields are non-serialized, so Parent must be assigned again on a
            // deserialized copy.
            parentNode = value;
            // The parent is expected to be the events list, whose own Parent is the trigger. A
            // list owned by any other type throws InvalidCastException.
            parentTrigger = value == null ? null : (TriggerConfig)value.Parent;
        }
    }

    /// <summary>
    /// Gets child nodes in the configuration tree.
    /// <para>Gets child nodes in the configuration tree.</para>
    /// </summary>
    public IList Children
    {
        get
        {
            // An event is a leaf in the tree.
            return null;
        }
    }


    /// <summary>
    /// Reads the configuration from an XML element.
    /// <para>Reads the configuration from an XML element.</para>
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        // Every field is read regardless of the copy flags, so the fixed channel number, value and
        // status are kept even while CopyCnlNum or CopyCnlData is set.
        SendOnFiring = ScadaUtils.GetChildAsBool(xmlElem, "SendOnFiring");
        SendOnNorm = ScadaUtils.GetChildAsBool(xmlElem, "SendOnNorm");
        CopyCnlNum = ScadaUtils.GetChildAsBool(xmlElem, "CopyCnlNum");
        CopyCnlData = ScadaUtils.GetChildAsBool(xmlElem, "CopyCnlData");
        CnlNum = ScadaUtils.GetChildAsInt(xmlElem, "CnlNum");
        CnlVal = ScadaUtils.GetChildAsDouble(xmlElem, "CnlVal");
        CnlStat = ScadaUtils.GetChildAsInt(xmlElem, "CnlStat");
        Severity = ScadaUtils.GetChildAsInt(xmlElem, "Severity");
        AckRequired = ScadaUtils.GetChildAsBool(xmlElem, "AckRequired");
        TextFormat = ScadaUtils.GetChildAsEnum<EventTextFormat>(xmlElem, "TextFormat");
        Text = ScadaUtils.GetChildAsString(xmlElem, "Text");
    }

    /// <summary>
    /// Writes the configuration into an XML element.
    /// <para>Writes the configuration into an XML element.</para>
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        // Element order here does not matter for loading, which looks up each child by name.
        ScadaUtils.AppendElem(xmlElem, "SendOnFiring", SendOnFiring);
        ScadaUtils.AppendElem(xmlElem, "SendOnNorm", SendOnNorm);
        ScadaUtils.AppendElem(xmlElem, "CopyCnlNum", CopyCnlNum);
        ScadaUtils.AppendElem(xmlElem, "CopyCnlData", CopyCnlData);
        // CnlNum, CnlVal and CnlStat are written even when the copy flags are set, so they
        // round-trip unchanged.
        ScadaUtils.AppendElem(xmlElem, "CnlNum", CnlNum);
        ScadaUtils.AppendElem(xmlElem, "CnlVal", CnlVal);
        ScadaUtils.AppendElem(xmlElem, "CnlStat", CnlStat);
        ScadaUtils.AppendElem(xmlElem, "Severity", Severity);
        ScadaUtils.AppendElem(xmlElem, "AckRequired", AckRequired);
        ScadaUtils.AppendElem(xmlElem, "TextFormat", TextFormat);
        ScadaUtils.AppendElem(xmlElem, "Text", Text);
    }
}
