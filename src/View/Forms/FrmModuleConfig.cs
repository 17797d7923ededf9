/*
 * Edits the module configuration file in a dialog, showing it as a tree of trigger groups,
 * triggers, command folders and event folders. On load the file is read if present, a deep clone
 * is kept as the snapshot for Cancel, and the tree is built from the configuration objects, each
 * node carrying its object in Tag. Selecting a node hides all editor controls and shows the one
 * matching the Tag type; editors raise ObjectChanged, which refreshes the selected node's text and
 * image and marks the configuration modified. Toolbar handlers add, move, delete, cut, copy and
 * paste nodes, and Save, Cancel and form closing act on the modified flag and the snapshot.
 */
using System.Collections;
using Scada.Forms;
using Scada.Lang;
using Scada.Server.Lang;
using Scada.Server.Modules.ModAutoControl.Config;
using Scada.Server.Modules.ModAutoControl.View.Controls;
using Scada.Server.Modules.ModAutoControl.View.Properties;
using static Scada.Server.Modules.ModAutoControl.View.ModulePhrases;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    /// <summary>
    /// Represents a form for editing the module configuration.
    /// <para>Представляет форму для редактирования конфигурации модуля.</para>
    /// </summary>
    internal partial class FrmModuleConfig : Form
    {
        /// <summary>
        /// The file name for module settings.
        /// </summary>
        private readonly string configFileName;
        /// <summary>
        /// The module configuration.
        /// </summary>
        private ModuleConfig config;
        /// <summary>
        /// The module configuration copy.
        /// </summary>
        private ModuleConfig configCopy;
        /// <summary>
        /// A value indicating whether the module configuration was modified.
        /// </summary>
        private bool modified;
        /// <summary>
        /// The clipboard that contains data to paste.
        /// </summary>
        private object clipboard;


        /// <summary>
        /// Prevents a default instance of the <see cref="FrmModuleConfig"/> class from being created.
        /// </summary>
        private FrmModuleConfig()
        {
            // HideControls runs right after the controls are created, so no editor is visible
            // until a node is selected.
            InitializeComponent();
            HideControls();

            // location for all controls is the same
            int ctrlLocationY = ctrlTriggerGroup.Top;
            // The designer places every editor at X 318 but with staggered Top values (3, 25, 50
            // and so on); moving all of them to the group editor's Top of 3 stacks them in one
            // slot, which works because only one is visible at a time.
            ctrlCnlDataTrigger.Top = ctrlLocationY;
            ctrlMultiCnlDataTrigger.Top = ctrlLocationY;
            ctrlCnlDataChangeTrigger.Top = ctrlLocationY;
            ctrlEvTrigger.Top = ctrlLocationY;
            ctrlTimeTrigger.Top = ctrlLocationY;
            ctrlCmdTrigger.Top = ctrlLocationY;
            ctrlTriggerCommand.Top = ctrlLocationY;
            ctrlTriggerEvent.Top = ctrlLocationY;
            lblHint.Top = ctrlLocationY;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmModuleConfig"/> class.
        /// </summary>
        public FrmModuleConfig(Data.Models.ConfigDataset configDataset, AppDirs appDirs) : this()
        {
            // Both arguments are required; null throws ArgumentNullException before any state is
            // set.
            ArgumentNullException.ThrowIfNull(configDataset, nameof(configDataset));
            ArgumentNullException.ThrowIfNull(appDirs, nameof(appDirs));

            // The file path is fixed at construction; Load, Save and the closing prompt all use
            // this same path.
            configFileName = Path.Combine(appDirs.ConfigDir, ModuleConfig.DefaultFileName);
            // An empty configuration stands in until the Load event reads the file, and configCopy
            // stays null until then.
            config = new ModuleConfig();
            configCopy = null;
            modified = false;
            clipboard = null;

            // Paste stays disabled until Cut or Copy puts something on the clipboard.
            btnPaste.Enabled = false;

            // The dataset goes to the editors that take it; the time trigger and group editors
            // have no ConfigDataset set here.
            ctrlCnlDataTrigger.ConfigDataset = configDataset;
            ctrlMultiCnlDataTrigger.ConfigDataset = configDataset;
            ctrlCnlDataChangeTrigger.ConfigDataset = configDataset;
            ctrlEvTrigger.ConfigDataset = configDataset;
            ctrlCmdTrigger.ConfigDataset = configDataset;
            ctrlTriggerCommand.ConfigDataset = configDataset;
            ctrlTriggerEvent.ConfigDataset = configDataset;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the module configuration was modified.
        /// </summary>
        private bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                modified = value;
                // Save and Cancel are enabled only while there are unsaved changes, so edits must
                // set the property rather than the field for the buttons to follow.
                btnSave.Enabled = modified;
                btnCancel.Enabled = modified;
            }
        }


        /// <summary>
        /// Translate the form controls to the current language.
        /// </summary>
        private void TranslateForm()
        {
            // The context menu is passed in options because it is not part of the form's Controls
            // collection.
            FormTranslator.Translate(this, GetType().FullName, new FormTranslatorOptions
            {
                ContextMenus = [cmsTree]
            });

            // component translation outside the main form
            FormTranslator.Translate(ctrlTriggerGroup, ctrlTriggerGroup.GetType().FullName);
            // Each editor is translated with its own full type name as the key rather than the
            // form's.
            FormTranslator.Translate(ctrlCnlDataTrigger, ctrlCnlDataTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlMultiCnlDataTrigger, ctrlMultiCnlDataTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlCnlDataChangeTrigger, ctrlCnlDataChangeTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlEvTrigger, ctrlEvTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlTimeTrigger, ctrlTimeTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlCmdTrigger, ctrlCmdTrigger.GetType().FullName);
            FormTranslator.Translate(ctrlTriggerCommand, ctrlTriggerCommand.GetType().FullName);
            FormTranslator.Translate(ctrlTriggerEvent, ctrlTriggerEvent.GetType().FullName);
        }

        /// <summary>
        /// Hides the trigger configuration controls.
        /// </summary>
        private void HideControls()
        {
            // Every editor and the hint label are hidden; callers then make at most one of them
            // visible, which FocusTriggerControl relies on.
            ctrlCnlDataTrigger.Visible = false;
            ctrlMultiCnlDataTrigger.Visible = false;
            ctrlCnlDataChangeTrigger.Visible = false;
            ctrlEvTrigger.Visible = false;
            ctrlTimeTrigger.Visible = false;
            ctrlCmdTrigger.Visible = false;
            ctrlTriggerCommand.Visible = false;
            ctrlTriggerEvent.Visible = false;
            lblHint.Visible = false;
            ctrlTriggerGroup.Visible = false;
        }

        /// <summary>
        /// Takes images for the tree view component.
        /// </summary>
        private void TakeTreeViewImages()
        {
            // Images are registered under the ImageKey strings, and node image keys returned by
            // ChooseNodeImage resolve only if they are added here.
            ilTree.Images.Add(ImageKey.FolderClosed, Resources.folder_closed);
            ilTree.Images.Add(ImageKey.FolderClosedInactive, Resources.folder_closed_inactive);
            ilTree.Images.Add(ImageKey.FolderOpen, Resources.folder_open);
            ilTree.Images.Add(ImageKey.FolderOpenInactive, Resources.folder_open_inactive);
            ilTree.Images.Add(ImageKey.CmdTrigger, Resources.tr_cmd);
            ilTree.Images.Add(ImageKey.CmdTriggerInactive, Resources.tr_cmd_inactive);
            ilTree.Images.Add(ImageKey.CnlDataTrigger, Resources.tr_data);
            ilTree.Images.Add(ImageKey.CnlDataTriggerInactive, Resources.tr_data_inactive);
            ilTree.Images.Add(ImageKey.MultiCnlDataTrigger, Resources.tr_multi_data);
            ilTree.Images.Add(ImageKey.MultiCnlDataTriggerInactive, Resources.tr_multi_data_inactive);
            ilTree.Images.Add(ImageKey.CnlDataChangeTrigger, Resources.tr_data_change);
            ilTree.Images.Add(ImageKey.CnlDataChangeTriggerInactive, Resources.tr_data_change_inactive);
            ilTree.Images.Add(ImageKey.EvTrigger, Resources.tr_event);
            ilTree.Images.Add(ImageKey.EvTriggerInactive, Resources.tr_event_inactive);
            ilTree.Images.Add(ImageKey.TimeTrigger, Resources.tr_time);
            ilTree.Images.Add(ImageKey.TimeTriggerInactive, Resources.tr_time_inactive);
            ilTree.Images.Add(ImageKey.TriggerCommand, Resources.cmd);
            ilTree.Images.Add(ImageKey.TriggerEvent, Resources.ev);
        }

        /// <summary>
        /// Fills the configuration tree view.
        /// </summary>
        private void FillTreeView()
        {
            // The finally block ends the update even when node creation throws, for example on an
            // object type ChooseNodeImage does not know.
            try
            {
                tvTriggers.BeginUpdate();
                tvTriggers.Nodes.Clear();

                // Each trigger group becomes one root node, and its triggers, commands and events
                // are built beneath it recursively.
                foreach (TriggerGroupConfig triggerGroupConfig in config.TriggerGroups)
                {
                    tvTriggers.Nodes.Add(CreateGroupNode(triggerGroupConfig));
                }

                if (tvTriggers.Nodes.Count > 0)
                {
                    // Selecting the first root node raises AfterSelect, which shows its editor and
                    // sets button states.
                    tvTriggers.SelectedNode = tvTriggers.Nodes[0];
                }
                else
                {
                    // With no nodes there is no selection event, so buttons, editors and the hint
                    // are updated directly here.
                    SetButtonsEnabled();
                    HideControls();
                    lblHint.Text = AddTriggers;
                    lblHint.Visible = true;
                }
            }
            finally
            {
                tvTriggers.EndUpdate();
            }
        }

        /// <summary>
        /// Creates a tree node with a trigger group.
        /// </summary>
        private static TreeNode CreateGroupNode(TriggerGroupConfig triggerGroupConfig)
        {
            // The group object is stored with the node and comes back as Tag in the selection and
            // expand handlers.
            TreeNode groupNode = TreeViewExtensions.CreateNode(
                ChooseNodeText(triggerGroupConfig), ChooseNodeImage(triggerGroupConfig), triggerGroupConfig);

            foreach (TriggerConfig triggerConfig in triggerGroupConfig.Triggers)
            {
                groupNode.Nodes.Add(CreateTriggerNode(triggerConfig));
            }

            return groupNode;
        }

        /// <summary>
        /// Creates a tree node with a trigger.
        /// </summary>
        private static TreeNode CreateTriggerNode(TriggerConfig triggerConfig)
        {
            TreeNode triggerNode = TreeViewExtensions.CreateNode(
                ChooseNodeText(triggerConfig), ChooseNodeImage(triggerConfig), triggerConfig);

            // A command folder is created only when the trigger has commands, and it is added
            // before the events folder.
            if (triggerConfig.Commands.Count > 0)
            {
                TreeNode commandsNode = CreateCommandsNode(triggerConfig);
                triggerNode.Nodes.Add(commandsNode);

                foreach (CommandConfig commandConfig in triggerConfig.Commands)
                {
                    commandsNode.Nodes.Add(CreateCommandNode(commandConfig));
                }
            }

            if (triggerConfig.Events.Count > 0)
            {
                TreeNode eventsNode = CreateEventsNode(triggerConfig);
                triggerNode.Nodes.Add(eventsNode);

                foreach (EventConfig eventConfig in triggerConfig.Events)
                {
                    eventsNode.Nodes.Add(CreateEventNode(eventConfig));
                }
            }

            return triggerNode;
        }

        /// <summary>
        /// Creates a tree node with a command list.
        /// </summary>
        private static TreeNode CreateCommandsNode(TriggerConfig triggerConfig)
        {
            // The command list itself is the node's object, so the folder's Tag is an IList; that
            // makes it non-movable in SetButtonsEnabled, gives it folder images on expand and
            // collapse, and lets FindFirst locate it by the list's type.
            return TreeViewExtensions.CreateNode(
                CommandsNode, ImageKey.FolderClosed, triggerConfig.Commands);
        }

        /// <summary>
        /// Creates a tree node with a command.
        /// </summary>
        private static TreeNode CreateCommandNode(CommandConfig commandConfig)
        {
            // The command object is stored with the node, so AfterSelect can bind it to the
            // command editor.
            return TreeViewExtensions.CreateNode(
                ChooseNodeText(commandConfig), ChooseNodeImage(commandConfig), commandConfig);
        }

        /// <summary>
        /// Creates a tree node with an event list.
        /// </summary>
        private static TreeNode CreateEventsNode(TriggerConfig triggerConfig)
        {
            // Like the commands folder, the events folder node carries the trigger's event list as
            // its object.
            return TreeViewExtensions.CreateNode(
                EventsNode, ImageKey.FolderClosed, triggerConfig.Events);
        }

        /// <summary>
        /// Creates a tree node with an event.
        /// </summary>
        private static TreeNode CreateEventNode(EventConfig eventConfig)
        {
            // The event object is stored with the node for the event editor to edit.
            return TreeViewExtensions.CreateNode(
                ChooseNodeText(eventConfig), ChooseNodeImage(eventConfig), eventConfig);
        }

        /// <summary>
        /// Gets the display name or the default name if the name is empty.
        /// </summary>
        private static string GetDisplayName(string displayName, string defaultName)
        {
            // A null or empty name falls back to the default, so a new unnamed group shows the
            // UnnamedGroup phrase.
            return string.IsNullOrEmpty(displayName) ? defaultName : displayName;
        }

        /// <summary>
        /// Chooses the tree node image key for the specified object.
        /// </summary>
        private static string ChooseNodeImage(object obj, bool expanded = false)
        {
            // Only groups use the expanded flag; triggers pick between their active and inactive
            // image, and any unlisted type throws.
            switch (obj)
            {
                case TriggerGroupConfig triggerGroupConfig:
                    // The outer test is Active and the inner one expanded; an inactive group that
                    // is expanded gets FolderOpenInactive.
                    return triggerGroupConfig.Active ?
                        expanded ? ImageKey.FolderOpen : ImageKey.FolderClosed :
                        expanded ? ImageKey.FolderOpenInactive : ImageKey.FolderClosedInactive;
                case CnlDataTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.CnlDataTrigger : ImageKey.CnlDataTriggerInactive;
                case MultiCnlDataTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.MultiCnlDataTrigger : ImageKey.MultiCnlDataTriggerInactive;
                case CnlDataChangeTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.CnlDataChangeTrigger : ImageKey.CnlDataChangeTriggerInactive;
                case CmdTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.CmdTrigger : ImageKey.CmdTriggerInactive;
                case TimeTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.TimeTrigger : ImageKey.TimeTriggerInactive;
                case EvTriggerConfig:
                    return ((TriggerConfig)obj).Active ?
                        ImageKey.EvTrigger : ImageKey.EvTriggerInactive;
                // Commands and events show the same image whatever their settings.
                case CommandConfig:
                    return ImageKey.TriggerCommand;
                case EventConfig:
                    return ImageKey.TriggerEvent;
                default:
                    // An object of an unknown type reaching this switch throws ScadaException
                    // instead of returning a key.
                    throw new ScadaException("Unknown object type.");
            }
        }

        /// <summary>
        /// Chooses the tree node text for the specified object.
        /// </summary>
        private static string ChooseNodeText(object obj)
        {
            // The TriggerConfig case matches every trigger subtype through the base type, so all
            // triggers share one naming rule.
            switch (obj)
            {
                case TriggerGroupConfig triggerGroupConfig:
                    return GetDisplayName(triggerGroupConfig.Name, UnnamedGroup);
                case TriggerConfig triggerConfig:
                    return GetDisplayName(triggerConfig.Name, UnnamedTrigger);
                case CommandConfig commandConfig:
                    // A positive channel number wins; otherwise the device number is shown with
                    // the command code, or with the command number when the code is empty, so
                    // CnlNum 0, DeviceNum 5, empty CmdCode and CmdNum 3 format CommandDescr2 with
                    // 5 and 3.
                    return commandConfig.CnlNum > 0 ?
                        string.Format(CommandDescr1, commandConfig.CnlNum) :
                        string.IsNullOrEmpty(commandConfig.CmdCode) ?
                        string.Format(CommandDescr2, commandConfig.DeviceNum, commandConfig.CmdNum) :
                        string.Format(CommandDescr2, commandConfig.DeviceNum, commandConfig.CmdCode);
                case EventConfig eventConfig:
                    // When the event copies the channel number, a fixed text without a number is
                    // shown.
                    return eventConfig.CopyCnlNum ?
                       EventDescr1 : string.Format(EventDescr2, eventConfig.CnlNum);
                default:
                    throw new ScadaException("Unknown object type.");
            }
        }

        /// <summary>
        /// Creates a trigger group configuration.
        /// </summary>
        private TriggerGroupConfig CreateTriggerGroup(out TreeNode groupNode)
        {
            // Parent is set before insertion so the new group is linked to the configuration it
            // joins.
            TriggerGroupConfig triggerGroupConfig = new()
            {
                Parent = config
            };

            // The node goes out to the caller so btnAddTrigger can place a trigger in the group it
            // just created.
            groupNode = CreateGroupNode(triggerGroupConfig);
            // A null parent node inserts the group at the tree's root, passing the configuration's
            // group list and the new object along with the node.
            tvTriggers.Insert(null, groupNode, config.TriggerGroups, triggerGroupConfig);
            return triggerGroupConfig;
        }

        /// <summary>
        /// Adds the command node to the trigger node.
        /// </summary>
        private void AddCommandNode(TreeNode triggerNode, CommandConfig commandConfig)
        {
            // Nothing happens unless the node holds a trigger, and a null node also passes through
            // quietly because of the null-conditional access.
            if (triggerNode?.Tag is TriggerConfig triggerConfig)
            {
                // An existing command folder is reused, so a trigger has at most one.
                TreeNode commandsNode = triggerNode.FindFirst(typeof(CommandConfigList));

                if (commandsNode == null)
                {
                    commandsNode = CreateCommandsNode(triggerConfig);
                    // The new command folder goes in at index 0 to stay ahead of any events
                    // folder, the same order CreateTriggerNode builds.
                    triggerNode.Nodes.Insert(0, commandsNode);
                }

                TreeNode commandNode = CreateCommandNode(commandConfig);
                tvTriggers.Insert(commandsNode, commandNode);
                // Focus moves to the command editor so the new command can be edited at once.
                ctrlTriggerCommand.SetFocus();
                // Modified is set only when a command was actually added.
                Modified = true;
            }
        }

        /// <summary>
        /// Adds the event node to the trigger node.
        /// </summary>
        private void AddEventNode(TreeNode triggerNode, EventConfig eventConfig)
        {
            // Events are added only to triggers that support them; the Add Event button is
            // disabled otherwise, but paste also reaches this path and is silently ignored for
            // such triggers.
            if (triggerNode?.Tag is TriggerConfig triggerConfig &&
                triggerConfig.SupportsEvents)
            {
                TreeNode eventsNode = triggerNode.FindFirst(typeof(EventConfigList));

                if (eventsNode == null)
                {
                    eventsNode = CreateEventsNode(triggerConfig);
                    // The events folder is appended, which keeps it after a commands folder.
                    triggerNode.Nodes.Add(eventsNode);
                }

                // For triggers that support copying channel data, both copy flags are switched on,
                // overriding whatever a pasted event held, so the node text becomes EventDescr1.
                if (triggerConfig.SupportsCopyCnlData)
                {
                    eventConfig.CopyCnlNum = true;
                    eventConfig.CopyCnlData = true;
                }

                TreeNode eventNode = CreateEventNode(eventConfig);
                tvTriggers.Insert(eventsNode, eventNode);
                // Focus goes to the event editor so the new event can be edited at once.
                ctrlTriggerEvent.SetFocus();
                Modified = true;
            }
        }

        /// <summary>
        /// Focuses the trigger control for editing.
        /// </summary>
        private void FocusTriggerControl()
        {
            // At most one editor is visible, so the first visible one found is focused; if the
            // group editor or hint is showing, nothing gets focus.
            if (ctrlCnlDataTrigger.Visible)
            {
                ctrlCnlDataTrigger.SetFocus();
            }
            else if (ctrlMultiCnlDataTrigger.Visible)
            {
                ctrlMultiCnlDataTrigger.SetFocus();
            }
            else if (ctrlCnlDataChangeTrigger.Visible)
            {
                ctrlCnlDataChangeTrigger.SetFocus();
            }
            else if (ctrlEvTrigger.Visible)
            {
                ctrlEvTrigger.SetFocus();
            }
            else if (ctrlTimeTrigger.Visible)
            {
                ctrlTimeTrigger.SetFocus();
            }
            else if (ctrlCmdTrigger.Visible)
            {
                ctrlCmdTrigger.SetFocus();
            }
        }

        /// <summary>
        /// Sets the enabled state of the buttons depending on the selected node.
        /// </summary>
        private void SetButtonsEnabled()
        {
            // The selection may be null, and the null-conditional access then leaves the trigger
            // node null as well.
            TreeNode selectedNode = tvTriggers.SelectedNode;
            TreeNode triggerNode = selectedNode?.FindClosest(typeof(TriggerConfig));
            // Commands can be added whenever a trigger is found for the selection, while events
            // also need the trigger to support them.
            btnAddCommand.Enabled = triggerNode != null;
            btnAddEvent.Enabled = triggerNode?.Tag is TriggerConfig triggerConfig &&
                triggerConfig.SupportsEvents;

            // Command and event folder nodes hold a list in Tag and cannot be moved, deleted, cut
            // or copied.
            bool nodeSelected = selectedNode != null && selectedNode.Tag is not IList;
            btnMoveUp.Enabled = nodeSelected && tvTriggers.MoveUpSelectedNodeIsEnabled();
            btnMoveDown.Enabled = nodeSelected && tvTriggers.MoveDownSelectedNodeIsEnabled();
            // The chained assignment gives Delete, Cut and Copy the same state.
            btnDelete.Enabled = btnCut.Enabled = btnCopy.Enabled = nodeSelected;
        }

        /// <summary>
        /// Handles the Load event of the form.
        /// </summary>
        private void FrmModuleConfig_Load(object sender, EventArgs e)
        {
            // Controls are translated before the file is read and the tree is filled.
            TranslateForm();

            // A missing file is not an error and leaves the empty configuration; a failed load
            // shows the message but the form still opens with whatever config holds.
            if (File.Exists(configFileName) && !config.Load(configFileName, out string errMsg))
            {
                ScadaUiUtils.ShowError(errMsg);
            }

            // This deep clone is the state Cancel returns to until the next save.
            configCopy = config.DeepClone();
            Modified = false;
            // Images are registered before the tree is filled so the node image keys resolve.
            TakeTreeViewImages();
            FillTreeView();
        }

        /// <summary>
        /// Handles the FormClosing event of the form.
        /// </summary>
        private void FrmModuleConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modified)
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the form open.
                DialogResult result = MessageBox.Show(
                    ServerPhrases.SaveModuleConfigConfirm, CommonPhrases.QuestionCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    // A failed save shows the error and cancels closing, so the changes are not
                    // lost.
                    if (!config.Save(configFileName, out string errMsg))
                    {
                        ScadaUiUtils.ShowError(errMsg);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Add Trigger Group button.
        /// </summary>
        private void btnAddTriggerGroup_Click(object sender, EventArgs e)
        {
            // The new node is not needed here; the group is inserted at the root.
            CreateTriggerGroup(out _);
            ctrlTriggerGroup.SetFocus();
            // Adding a group counts as a change even before any trigger is placed in it.
            Modified = true;
        }

        /// <summary>
        /// Handles the Click event of the Add Trigger button.
        /// </summary>
        private void btnAddTrigger_Click(object sender, EventArgs e)
        {
            // The target is the group the selection belongs to; with no selection or no group a
            // new group is created first, so a trigger always lands in a group.
            TreeNode groupNode = tvTriggers.SelectedNode?.FindClosest(
                typeof(TriggerGroupConfig));

            if (groupNode == null)
            {
                CreateTriggerGroup(out groupNode);
            }

            TriggerConfig triggerConfig = null;

            // Six toolbar buttons share this handler, and the sender decides the trigger type; any
            // other sender adds nothing.
            if (sender == btnAddCnlDataTrigger)
            {
                triggerConfig = new CnlDataTriggerConfig();
            }
            else if (sender == btnAddMultiCnlDataTrigger)
            {
                triggerConfig = new MultiCnlDataTriggerConfig();
            }
            else if (sender == btnAddCnlDataChangeTrigger)
            {
                triggerConfig = new CnlDataChangeTriggerConfig();
            }
            else if (sender == btnAddEvTrigger)
            {
                triggerConfig = new EvTriggerConfig();
            }
            else if (sender == btnAddTimeTrigger)
            {
                triggerConfig = new TimeTriggerConfig();
            }
            else if (sender == btnAddCmdTrigger)
            {
                triggerConfig = new CmdTriggerConfig();
            }

            if (triggerConfig != null)
            {
                // The maximum ID is incremented and assigned in one step, so MaxTriggerID 7 gives
                // the new trigger ID 8 and leaves 8 as the maximum; deleting triggers never lowers
                // it here.
                triggerConfig.ID = ++config.MaxTriggerID;
                TreeNode triggerNode = CreateTriggerNode(triggerConfig);
                // The trigger node goes into the group node found or created above.
                tvTriggers.Insert(groupNode, triggerNode);
                FocusTriggerControl();
                Modified = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the Add Command button.
        /// </summary>
        private void btnAddCommand_Click(object sender, EventArgs e)
        {
            TreeNode triggerNode = tvTriggers.SelectedNode?.FindClosest(
                typeof(TriggerConfig));

            if (triggerNode != null)
            {
                // A new command with default settings is added under the trigger.
                AddCommandNode(triggerNode, new CommandConfig());
            }
        }

        /// <summary>
        /// Handles the Click event of the Add Event button.
        /// </summary>
        private void btnAddEvent_Click(object sender, EventArgs e)
        {
            TreeNode triggerNode = tvTriggers.SelectedNode?.FindClosest(
                typeof(TriggerConfig));

            if (triggerNode != null)
            {
                // AddEventNode adds the new event only if the trigger supports events.
                AddEventNode(triggerNode, new EventConfig());
            }
        }

        /// <summary>
        /// Handles the Click event of the Move Up button.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // Modified is set without checking the result; the button's enabled state is what
            // prevents an invalid move.
            tvTriggers.MoveUpSelectedNode();
            Modified = true;
        }

        /// <summary>
        /// Handles the Click event of the Move Down button.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            tvTriggers.MoveDownSelectedNode();
            Modified = true;
        }

        /// <summary>
        /// Handles the Click event of the Delete button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selected node is removed along with the object it holds.
            tvTriggers.RemoveSelectedNode();
            Modified = true;

            // If the selection lands on a command or event folder after the removal, that folder
            // node is removed as well.
            if (tvTriggers.SelectedNode?.Tag is CommandConfigList or EventConfigList)
            {
                tvTriggers.SelectedNode.Remove();
            }

            // An empty tree raises no selection event, so the state is reset here as in
            // FillTreeView.
            if (tvTriggers.Nodes.Count == 0)
            {
                SetButtonsEnabled();
                HideControls();
                lblHint.Text = AddTriggers;
                lblHint.Visible = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the Cut button.
        /// </summary>
        private void btnCut_Click(object sender, EventArgs e)
        {
            // Cut keeps the object itself rather than a clone, since its node is about to be
            // deleted.
            object data = tvTriggers.SelectedNode?.Tag;

            if (data != null)
            {
                clipboard = data;
                btnPaste.Enabled = true;
            }

            // The Delete handler ignores its arguments, so it can be called with nulls to remove
            // the cut node.
            btnDelete_Click(null, null);
        }

        /// <summary>
        /// Handles the Click event of the Copy button.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            object data = tvTriggers.SelectedNode?.Tag;

            if (data != null)
            {
                // Copy stores a deep clone so later edits to the original do not change what gets
                // pasted.
                clipboard = data.DeepClone();
                btnPaste.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the Paste button.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Each branch clones the clipboard content again, so the same content can be pasted
            // any number of times.
            if (clipboard is TriggerGroupConfig triggerGroupCfgToPaste)
            {
                TriggerGroupConfig triggerGroupConfig = triggerGroupCfgToPaste.DeepClone();

                // Every trigger in the pasted group gets a new ID from MaxTriggerID, so pasted IDs
                // never repeat existing ones.
                triggerGroupConfig.Triggers.ForEach(
                    t => t.ID = ++config.MaxTriggerID);

                // The copy suffix is appended to the name; a group with an empty name ends up with
                // just the suffix.
                triggerGroupConfig.Name += CopySuffix;
                triggerGroupConfig.Parent = config;
                // Parent references below the cloned group are set again after the clone and the
                // new Parent.
                triggerGroupConfig.RestoreHierarchy();

                TreeNode groupNode = CreateGroupNode(triggerGroupConfig);
                // A group is always pasted at the root, whatever node is selected.
                tvTriggers.Insert(null, groupNode, config.TriggerGroups, triggerGroupConfig);
                ctrlTriggerGroup.SetFocus();
                Modified = true;
            }
            else if (clipboard is TriggerConfig triggerConfigToPaste)
            {
                // A trigger needs a group around the selection; with none, the paste does nothing.
                TreeNode groupNode = tvTriggers.SelectedNode?.FindClosest(
                    typeof(TriggerGroupConfig));

                if (groupNode != null)
                {
                    TriggerConfig triggerConfig = triggerConfigToPaste.DeepClone();
                    // The pasted trigger gets a fresh ID in the same way as a newly added one.
                    triggerConfig.ID = ++config.MaxTriggerID;                    
                    triggerConfig.Name += CopySuffix;
                    // Parent references inside the cloned trigger are set again before its node is
                    // built.
                    triggerConfig.RestoreHierarchy();

                    TreeNode triggerNode = CreateTriggerNode(triggerConfig);
                    tvTriggers.Insert(groupNode, triggerNode);
                    FocusTriggerControl();
                    Modified = true;
                }
            }
            else if (clipboard is CommandConfig commandConfigToPaste)
            {
                TreeNode triggerNode = tvTriggers.SelectedNode?.FindClosest(
                    typeof(TriggerConfig));

                if (triggerNode != null)
                {
                    // A pasted command goes through the same path as a new one, including folder
                    // creation.
                    AddCommandNode(triggerNode, commandConfigToPaste.DeepClone());
                }
            }
            else if (clipboard is EventConfig eventConfigToPaste)
            {
                TreeNode triggerNode = tvTriggers.SelectedNode?.FindClosest(
                    typeof(TriggerConfig));

                if (triggerNode != null)
                {
                    // A pasted event is dropped if the target trigger does not support events, and
                    // its copy flags may be overwritten.
                    AddEventNode(triggerNode, eventConfigToPaste.DeepClone());
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Options button.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            using FrmGeneralOptions frmGeneralOptions = new(config.GeneralOptions);
            // The options form works on config.GeneralOptions, and only OK marks the configuration
            // modified.
            if (frmGeneralOptions.ShowDialog() == DialogResult.OK)
            {
                Modified = true;
            }
        }

        /// <summary>
        /// Handles the AfterSelect event of the tvTriggers control.
        /// </summary>
        private void tvTriggers_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Hiding first guarantees that only the editor matching the new selection is shown.
            HideControls();

            // The group case comes first, and each trigger subtype has its own editor.
            switch (e.Node.Tag)
            {
                case TriggerGroupConfig triggerGroupConfig:
                    ctrlTriggerGroup.TriggerGroupConfig = triggerGroupConfig;
                    ctrlTriggerGroup.Visible = true;
                    break;
                case CnlDataTriggerConfig cnlDataTriggerConfig:
                    ctrlCnlDataTrigger.TriggerConfig = cnlDataTriggerConfig;
                    ctrlCnlDataTrigger.Visible = true;
                    break;
                case MultiCnlDataTriggerConfig multiCnlDataTriggerConfig:
                    ctrlMultiCnlDataTrigger.TriggerConfig = multiCnlDataTriggerConfig;
                    ctrlMultiCnlDataTrigger.Visible = true;
                    break;
                case CnlDataChangeTriggerConfig cnlDataChangeTriggerConfig:
                    ctrlCnlDataChangeTrigger.TriggerConfig = cnlDataChangeTriggerConfig;
                    ctrlCnlDataChangeTrigger.Visible = true;
                    break;
                case EvTriggerConfig evTriggerConfig:
                    ctrlEvTrigger.TriggerConfig = evTriggerConfig;
                    ctrlEvTrigger.Visible = true;
                    break;
                case TimeTriggerConfig timeTriggerConfig:
                    ctrlTimeTrigger.TriggerConfig = timeTriggerConfig;
                    ctrlTimeTrigger.Visible = true;
                    break;
                case CmdTriggerConfig cmdTriggerConfig:
                    ctrlCmdTrigger.TriggerConfig = cmdTriggerConfig;
                    ctrlCmdTrigger.Visible = true;
                    break;
                case CommandConfig commandConfig:
                    ctrlTriggerCommand.CommandConfig = commandConfig;
                    ctrlTriggerCommand.Visible = true;
                    break;
                case EventConfig eventConfig:
                    ctrlTriggerEvent.EventConfig = eventConfig;
                    ctrlTriggerEvent.Visible = true;
                    break;
                default:
                    // A node with no object shows the AddTriggers hint, while folder nodes holding
                    // a list ask for a child node to be selected.
                    lblHint.Text = e.Node.Tag == null ? AddTriggers : SelectChildNode;
                    lblHint.Visible = true;
                    break;
            }

            // Button states follow every selection change.
            SetButtonsEnabled();
        }

        /// <summary>
        /// Handles the AfterExpand event of the tvTriggers control.
        /// </summary>
        private void tvTriggers_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // A group's open image still depends on its Active flag, while list folders always use
            // the plain open folder.
            if (e.Node.Tag is TriggerGroupConfig triggerGroupConfig)
            {
                e.Node.SetImageKey(ChooseNodeImage(triggerGroupConfig, true));
            }
            else if (e.Node.Tag is IList)
            {
                e.Node.SetImageKey(ImageKey.FolderOpen);
            }
        }

        /// <summary>
        /// Handles the AfterCollapse event of the tvTriggers control.
        /// </summary>
        private void tvTriggers_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // On collapse the group image is chosen with expanded false, and list folders return
            // to the plain closed folder.
            if (e.Node.Tag is TriggerGroupConfig triggerGroupConfig)
            {
                e.Node.SetImageKey(ChooseNodeImage(triggerGroupConfig));
            }
            else if (e.Node.Tag is IList)
            {
                e.Node.SetImageKey(ImageKey.FolderClosed);
            }
        }

        /// <summary>
        /// Handles the ObjectChanged event of the control.
        /// </summary>
        private void ctrl_ObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            // With no selection, nothing in the tree is refreshed, but the change still marks the
            // configuration modified.
            if (tvTriggers.SelectedNode != null)
            {
                // The node is refreshed unless the argument is a TreeUpdateTypes value lacking the
                // CurrentNode flag; a null or any other argument refreshes it.
                if (!(e.ChangeArgument is TreeUpdateTypes treeUpdateTypes &&
                    !treeUpdateTypes.HasFlag(TreeUpdateTypes.CurrentNode)))
                {
                    // IsExpanded is passed so an expanded group keeps its open folder image after
                    // an edit.
                    tvTriggers.SelectedNode.SetImageKey(
                        ChooseNodeImage(e.ChangedObject, tvTriggers.SelectedNode.IsExpanded));
                    tvTriggers.SelectedNode.Text = ChooseNodeText(e.ChangedObject);
                }
            }

            Modified = true;
        }

        /// <summary>
        /// Handles the Click event of the Save button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // After a successful save the snapshot is retaken, so Cancel later returns to the
            // saved state; a failed save leaves Modified set.
            if (config.Save(configFileName, out string errMsg))
            {
                configCopy = config.DeepClone();
                Modified = false;
            }
            else
            {
                ScadaUiUtils.ShowError(errMsg);
            }
        }

        /// <summary>
        /// Handles the Click event of the Cancel button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The snapshot becomes the live configuration and a fresh clone becomes the new
            // snapshot, so a later Cancel still has an untouched copy.
            config = configCopy;
            configCopy = config.DeepClone();
            // Parent references are relinked before the tree is rebuilt from the restored objects.
            config.RestoreHierarchy();
            // Rebuilding reselects the first node, which binds the editors to the restored objects
            // instead of the discarded ones.
            FillTreeView();
            Modified = false;
        }

        /// <summary>
        /// Handles the Click event of the Collapse All menu item.
        /// </summary>
        private void miCollapseAll_Click(object sender, EventArgs e)
        {
            // On an empty tree nothing happens; otherwise the selection is cleared, all nodes
            // collapse, and the first root group is selected, which shows its editor.
            if (tvTriggers.Nodes.Count > 0)
            {
                tvTriggers.SelectedNode = null;
                tvTriggers.CollapseAll();
                tvTriggers.SelectedNode = tvTriggers.Nodes[0];
            }
        }


        /// <summary>
        /// Represents the keys of the image list with tree node images.
        /// </summary>
        private static class ImageKey
        {
            /// <summary>
            /// Each key is used both to register an image in TakeTreeViewImages and as a node image
            /// key from ChooseNodeImage, so the two must match.
            /// </summary>
            public const string FolderClosed = "folder_closed.png";
            public const string FolderClosedInactive = "folder_closed_inactive.png";
            public const string FolderOpen = "folder_open.png";
            public const string FolderOpenInactive = "folder_open_inactive.png";

            public const string CmdTrigger = "tr_cmd.png";
            public const string CmdTriggerInactive = "tr_cmd_inactive.png";
            public const string CnlDataTrigger = "tr_data.png";
            public const string CnlDataTriggerInactive = "tr_data_inactive.png";
            public const string MultiCnlDataTrigger = "tr_multi_data.png";
            public const string MultiCnlDataTriggerInactive = "tr_multi_data_inactive.png";
            public const string CnlDataChangeTrigger = "tr_data_change.png";
            public const string CnlDataChangeTriggerInactive = "tr_data_change_inactive.png";
            public const string EvTrigger = "tr_event.png";
            public const string EvTriggerInactive = "tr_event_inactive.png";
            public const string TimeTrigger = "tr_time.png";
            public const string TimeTriggerInactive = "tr_time_inactive.png";
            public const string TriggerCommand = "cmd.png";
            public const string TriggerEvent = "ev.png";
        }
    }
}
