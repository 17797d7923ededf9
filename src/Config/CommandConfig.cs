using Scada.Data.Models;
using System.Collections;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents the telecommand configuration.
/// <para>Represents the telecommand configuration.</para>
/// </summary>
[Serializable]
internal class CommandConfig : ITreeNode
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
    public CommandConfig()
    {
        CnlNum = 0;
        DeviceNum = 0;
        CmdNum = 0;
        CmdCode = "";
        CmdVal = 0.0;
        // CmdData stays null unless a Str or Hex command is loaded or set.
        CmdData = null;
        Delay = 0;
        // By default, commands are sent when the trigger fires, not when it returns to normal.
        SendOnFiring = true;
        SendOnNorm = false;
        CopyCmdVal = false;
        // Num mode means the command value is kept in CmdVal rather than in CmdData.
        EditMode = CommandEditMode.Num;
        Parent = null;
    }


    /// <summary>
    /// Gets or sets the command channel number.
    /// <para>Gets or sets the command channel number.</para>
    /// </summary>
    public int CnlNum { get; set; }

    /// <summary>
    /// Gets or sets the device number.
    /// <para>Gets or sets the device number.</para>
    /// </summary>
    public int DeviceNum { get; set; }

    /// <summary>
    /// Gets or sets the command number.
    /// <para>Gets or sets the command number.</para>
    /// </summary>
    public int CmdNum { get; set; }

    /// <summary>
    /// Gets or sets the command code.
    /// <para>Gets or sets the command code.</para>
    /// </summary>
    public string CmdCode { get; set; }

    /// <summary>
    /// Gets or sets the numeric value of the command.
    /// <para>Gets or sets the numeric value of the command.</para>
    /// </summary>
    public double CmdVal { get; set; }

    /// <summary>
    /// Gets or sets raw command data.
    /// <para>Gets or sets raw command data.</para>
    /// </summary>
    public byte[] CmdData { get; set; }

    /// <summary>
    /// Gets or sets the delay in command execution.
    /// <para>Gets or sets a delay in command execution.</para>
    /// </summary>
    public int Delay { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to send commands when triggering.
    /// <para>Gets or sets a value indicating whether commands are sent when triggering.</para>
    /// </summary>
    public bool SendOnFiring { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to send commands when normalizing.
    /// <para>Gets or sets a value indicating whether commands are sent when normalizing.</para>
    /// </summary>
    public bool SendOnNorm { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to copy the command value from the triggering event.
    /// <para>Gets or sets a value indicating whether to copy the command value from the event being triggered.</para>
    /// </summary>
    public bool CopyCmdVal { get; set; }

    /// <summary>
    /// Gets or sets the mode of editing the command in the user interface.
    /// <para>Gets or sets the command editing mode in the user interface.</para>
    /// </summary>
    public CommandEditMode EditMode { get; set; }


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
            // Both parent fields are non-serialized, so a deserialized copy has no parent until
            // Parent is assigned again.
            parentNode = value;
            // The parent is expected to be the commands list, whose own Parent is the trigger. A
            // list owned by any other type throws InvalidCastException, and a list with no parent
            // yet leaves ParentTrigger null.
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
            // A command is a leaf in the tree.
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
        CnlNum = ScadaUtils.GetChildAsInt(xmlElem, "CnlNum");
        DeviceNum = ScadaUtils.GetChildAsInt(xmlElem, "DeviceNum");
        CmdNum = ScadaUtils.GetChildAsInt(xmlElem, "CmdNum");
        CmdCode = ScadaUtils.GetChildAsString(xmlElem, "CmdCode");
        Delay = ScadaUtils.GetChildAsInt(xmlElem, "Delay");
        SendOnFiring = ScadaUtils.GetChildAsBool(xmlElem, "SendOnFiring");
        SendOnNorm = ScadaUtils.GetChildAsBool(xmlElem, "SendOnNorm");
        CopyCmdVal = ScadaUtils.GetChildAsBool(xmlElem, "CopyCmdVal");
        EditMode = ScadaUtils.GetChildAsEnum<CommandEditMode>(xmlElem, "EditMode");

        // Only the field for the current mode is read. The other field keeps its previous value,
        // which is 0 or null on a fresh instance.
        switch (EditMode)
        {
            case CommandEditMode.Str:
                CmdData = TeleCommand.StringToCmdData(ScadaUtils.GetChildAsString(xmlElem, "CmdDataStr"));
                break;

            case CommandEditMode.Hex:
                // If the hex text does not parse, CmdData is left unchanged instead of throwing.
                if (ScadaUtils.HexToBytes(ScadaUtils.GetChildAsString(xmlElem, "CmdData"), out byte[] bytes, false))
                    CmdData = bytes;
                break;

            default:
                // Num and any other mode value read the numeric CmdVal.
                CmdVal = ScadaUtils.GetChildAsDouble(xmlElem, "CmdVal");
                break;
        }
    }

    /// <summary>
    /// Writes the configuration into an XML element.
    /// <para>Writes the configuration into an XML element.</para>
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        ScadaUtils.AppendElem(xmlElem, "CnlNum", CnlNum);
        ScadaUtils.AppendElem(xmlElem, "DeviceNum", DeviceNum);
        ScadaUtils.AppendElem(xmlElem, "CmdNum", CmdNum);
        ScadaUtils.AppendElem(xmlElem, "CmdCode", CmdCode);
        ScadaUtils.AppendElem(xmlElem, "Delay", Delay);
        ScadaUtils.AppendElem(xmlElem, "SendOnFiring", SendOnFiring);
        ScadaUtils.AppendElem(xmlElem, "SendOnNorm", SendOnNorm);
        ScadaUtils.AppendElem(xmlElem, "CopyCmdVal", CopyCmdVal);
        ScadaUtils.AppendElem(xmlElem, "EditMode", EditMode);

        // Only the representation for the current mode is written, so after a mode change the
        // other value is lost on the next save and reload.
        switch (EditMode)
        {
            case CommandEditMode.Str:
                ScadaUtils.AppendElem(xmlElem, "CmdDataStr", TeleCommand.CmdDataToString(CmdData));
                break;

            case CommandEditMode.Hex:
                ScadaUtils.AppendElem(xmlElem, "CmdData", ScadaUtils.BytesToHex(CmdData));
                break;

            default:
                ScadaUtils.AppendElem(xmlElem, "CmdVal", CmdVal);
                break;
        }
    }
}
