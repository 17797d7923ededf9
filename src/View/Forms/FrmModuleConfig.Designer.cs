using Scada.Server.Modules.ModAutoControl.View.Controls;

namespace Scada.Server.Modules.ModAutoControl.View.Forms
{
    partial class FrmModuleConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMain = new Panel();
            lblHint = new Label();
            ctrlTriggerEvent = new CtrlTriggerEvent();
            ctrlTriggerCommand = new CtrlTriggerCommand();
            ctrlCmdTrigger = new CtrlCmdTrigger();
            ctrlTimeTrigger = new CtrlTimeTrigger();
            ctrlEvTrigger = new CtrlEvTrigger();
            ctrlCnlDataChangeTrigger = new CtrlCnlDataChangeTrigger();
            ctrlMultiCnlDataTrigger = new CtrlMultiCnlDataTrigger();
            ctrlCnlDataTrigger = new CtrlCnlDataTrigger();
            ctrlTriggerGroup = new CtrlTriggerGroup();
            gbTriggers = new GroupBox();
            tvTriggers = new TreeView();
            cmsTree = new ContextMenuStrip(components);
            miCollapseAll = new ToolStripMenuItem();
            ilTree = new ImageList(components);
            pnlBottom = new Panel();
            btnSave = new Button();
            btnClose = new Button();
            btnCancel = new Button();
            toolStrip = new ToolStrip();
            btnAddTriggerGroup = new ToolStripButton();
            btnAddCnlDataTrigger = new ToolStripButton();
            btnAddMultiCnlDataTrigger = new ToolStripButton();
            btnAddCnlDataChangeTrigger = new ToolStripButton();
            btnAddEvTrigger = new ToolStripButton();
            btnAddTimeTrigger = new ToolStripButton();
            btnAddCmdTrigger = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnAddCommand = new ToolStripButton();
            btnAddEvent = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnMoveUp = new ToolStripButton();
            btnMoveDown = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            btnCut = new ToolStripButton();
            btnCopy = new ToolStripButton();
            btnPaste = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            btnOptions = new ToolStripButton();
            pnlMain.SuspendLayout();
            gbTriggers.SuspendLayout();
            cmsTree.SuspendLayout();
            pnlBottom.SuspendLayout();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(lblHint);
            pnlMain.Controls.Add(ctrlTriggerEvent);
            pnlMain.Controls.Add(ctrlTriggerCommand);
            pnlMain.Controls.Add(ctrlCmdTrigger);
            pnlMain.Controls.Add(ctrlTimeTrigger);
            pnlMain.Controls.Add(ctrlEvTrigger);
            pnlMain.Controls.Add(ctrlCnlDataChangeTrigger);
            pnlMain.Controls.Add(ctrlMultiCnlDataTrigger);
            pnlMain.Controls.Add(ctrlCnlDataTrigger);
            pnlMain.Controls.Add(ctrlTriggerGroup);
            pnlMain.Controls.Add(gbTriggers);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 25);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(734, 516);
            pnlMain.TabIndex = 1;
            // 
            // lblHint
            // 
            lblHint.Font = new Font("Segoe UI", 11.25F);
            lblHint.ForeColor = SystemColors.GrayText;
            lblHint.Location = new Point(318, 300);
            lblHint.Name = "lblHint";
            lblHint.Size = new Size(404, 100);
            lblHint.TabIndex = 9;
            lblHint.Text = "Add triggers, commands and events";
            lblHint.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ctrlTriggerEvent
            // 
            ctrlTriggerEvent.ConfigDataset = null;
            ctrlTriggerEvent.EventConfig = null;
            ctrlTriggerEvent.Location = new Point(318, 200);
            ctrlTriggerEvent.Name = "ctrlTriggerEvent";
            ctrlTriggerEvent.Size = new Size(404, 462);
            ctrlTriggerEvent.TabIndex = 10;
            ctrlTriggerEvent.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlTriggerCommand
            // 
            ctrlTriggerCommand.CommandConfig = null;
            ctrlTriggerCommand.ConfigDataset = null;
            ctrlTriggerCommand.Location = new Point(318, 175);
            ctrlTriggerCommand.Name = "ctrlTriggerCommand";
            ctrlTriggerCommand.Size = new Size(404, 462);
            ctrlTriggerCommand.TabIndex = 8;
            ctrlTriggerCommand.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlCmdTrigger
            // 
            ctrlCmdTrigger.ConfigDataset = null;
            ctrlCmdTrigger.Location = new Point(318, 150);
            ctrlCmdTrigger.Name = "ctrlCmdTrigger";
            ctrlCmdTrigger.Size = new Size(404, 462);
            ctrlCmdTrigger.TabIndex = 7;
            ctrlCmdTrigger.TriggerConfig = null;
            ctrlCmdTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlTimeTrigger
            // 
            ctrlTimeTrigger.Location = new Point(318, 125);
            ctrlTimeTrigger.Name = "ctrlTimeTrigger";
            ctrlTimeTrigger.Size = new Size(404, 462);
            ctrlTimeTrigger.TabIndex = 6;
            ctrlTimeTrigger.TriggerConfig = null;
            ctrlTimeTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlEvTrigger
            // 
            ctrlEvTrigger.ConfigDataset = null;
            ctrlEvTrigger.Location = new Point(318, 100);
            ctrlEvTrigger.Name = "ctrlEvTrigger";
            ctrlEvTrigger.Size = new Size(404, 462);
            ctrlEvTrigger.TabIndex = 5;
            ctrlEvTrigger.TriggerConfig = null;
            ctrlEvTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlCnlDataChangeTrigger
            // 
            ctrlCnlDataChangeTrigger.ConfigDataset = null;
            ctrlCnlDataChangeTrigger.Location = new Point(318, 75);
            ctrlCnlDataChangeTrigger.Name = "ctrlCnlDataChangeTrigger";
            ctrlCnlDataChangeTrigger.Size = new Size(404, 462);
            ctrlCnlDataChangeTrigger.TabIndex = 4;
            ctrlCnlDataChangeTrigger.TriggerConfig = null;
            ctrlCnlDataChangeTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlMultiCnlDataTrigger
            // 
            ctrlMultiCnlDataTrigger.ConfigDataset = null;
            ctrlMultiCnlDataTrigger.Location = new Point(318, 50);
            ctrlMultiCnlDataTrigger.Name = "ctrlMultiCnlDataTrigger";
            ctrlMultiCnlDataTrigger.Size = new Size(404, 462);
            ctrlMultiCnlDataTrigger.TabIndex = 3;
            ctrlMultiCnlDataTrigger.TriggerConfig = null;
            ctrlMultiCnlDataTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlCnlDataTrigger
            // 
            ctrlCnlDataTrigger.ConfigDataset = null;
            ctrlCnlDataTrigger.Location = new Point(318, 25);
            ctrlCnlDataTrigger.Name = "ctrlCnlDataTrigger";
            ctrlCnlDataTrigger.Size = new Size(404, 462);
            ctrlCnlDataTrigger.TabIndex = 2;
            ctrlCnlDataTrigger.TriggerConfig = null;
            ctrlCnlDataTrigger.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlTriggerGroup
            // 
            ctrlTriggerGroup.Location = new Point(318, 3);
            ctrlTriggerGroup.Name = "ctrlTriggerGroup";
            ctrlTriggerGroup.Size = new Size(404, 462);
            ctrlTriggerGroup.TabIndex = 1;
            ctrlTriggerGroup.TriggerGroupConfig = null;
            ctrlTriggerGroup.ObjectChanged += ctrl_ObjectChanged;
            // 
            // gbTriggers
            // 
            gbTriggers.Controls.Add(tvTriggers);
            gbTriggers.Location = new Point(12, 3);
            gbTriggers.Name = "gbTriggers";
            gbTriggers.Padding = new Padding(10, 3, 10, 10);
            gbTriggers.Size = new Size(300, 462);
            gbTriggers.TabIndex = 0;
            gbTriggers.TabStop = false;
            gbTriggers.Text = "Triggers";
            // 
            // tvTriggers
            // 
            tvTriggers.ContextMenuStrip = cmsTree;
            tvTriggers.HideSelection = false;
            tvTriggers.ImageIndex = 0;
            tvTriggers.ImageList = ilTree;
            tvTriggers.Location = new Point(13, 22);
            tvTriggers.Name = "tvTriggers";
            tvTriggers.SelectedImageIndex = 0;
            tvTriggers.Size = new Size(274, 427);
            tvTriggers.TabIndex = 0;
            tvTriggers.AfterCollapse += tvTriggers_AfterCollapse;
            tvTriggers.AfterExpand += tvTriggers_AfterExpand;
            tvTriggers.AfterSelect += tvTriggers_AfterSelect;
            // 
            // cmsTree
            // 
            cmsTree.Items.AddRange(new ToolStripItem[] { miCollapseAll });
            cmsTree.Name = "cmsTree";
            cmsTree.Size = new Size(137, 26);
            // 
            // miCollapseAll
            // 
            miCollapseAll.Image = Properties.Resources.collapse_all;
            miCollapseAll.Name = "miCollapseAll";
            miCollapseAll.Size = new Size(136, 22);
            miCollapseAll.Text = "Collapse All";
            miCollapseAll.Click += miCollapseAll_Click;
            // 
            // ilTree
            // 
            ilTree.ColorDepth = ColorDepth.Depth24Bit;
            ilTree.ImageSize = new Size(16, 16);
            ilTree.TransparentColor = Color.Transparent;
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(btnCancel);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 496);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(734, 45);
            pnlBottom.TabIndex = 2;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(485, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new Point(647, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(566, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new ToolStripItem[] { btnAddTriggerGroup, btnAddCnlDataTrigger, btnAddMultiCnlDataTrigger, btnAddCnlDataChangeTrigger, btnAddEvTrigger, btnAddTimeTrigger, btnAddCmdTrigger, toolStripSeparator1, btnAddCommand, btnAddEvent, toolStripSeparator2, btnMoveUp, btnMoveDown, btnDelete, toolStripSeparator3, btnCut, btnCopy, btnPaste, toolStripSeparator4, btnOptions });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new Size(734, 25);
            toolStrip.TabIndex = 0;
            toolStrip.Text = "toolStrip1";
            // 
            // btnAddTriggerGroup
            // 
            btnAddTriggerGroup.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddTriggerGroup.Image = Properties.Resources.folder_add;
            btnAddTriggerGroup.ImageTransparentColor = Color.Magenta;
            btnAddTriggerGroup.Name = "btnAddTriggerGroup";
            btnAddTriggerGroup.Size = new Size(23, 22);
            btnAddTriggerGroup.ToolTipText = "Add Trigger Group";
            btnAddTriggerGroup.Click += btnAddTriggerGroup_Click;
            // 
            // btnAddCnlDataTrigger
            // 
            btnAddCnlDataTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddCnlDataTrigger.Image = Properties.Resources.tr_data;
            btnAddCnlDataTrigger.ImageTransparentColor = Color.Magenta;
            btnAddCnlDataTrigger.Name = "btnAddCnlDataTrigger";
            btnAddCnlDataTrigger.Size = new Size(23, 22);
            btnAddCnlDataTrigger.ToolTipText = "Add Channel Data Trigger";
            btnAddCnlDataTrigger.Click += btnAddTrigger_Click;
            // 
            // btnAddMultiCnlDataTrigger
            // 
            btnAddMultiCnlDataTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddMultiCnlDataTrigger.Image = Properties.Resources.tr_multi_data;
            btnAddMultiCnlDataTrigger.ImageTransparentColor = Color.Magenta;
            btnAddMultiCnlDataTrigger.Name = "btnAddMultiCnlDataTrigger";
            btnAddMultiCnlDataTrigger.Size = new Size(23, 22);
            btnAddMultiCnlDataTrigger.Text = "toolStripButton1";
            btnAddMultiCnlDataTrigger.ToolTipText = "Add Multi-Channel Data Trigger";
            btnAddMultiCnlDataTrigger.Click += btnAddTrigger_Click;
            // 
            // btnAddCnlDataChangeTrigger
            // 
            btnAddCnlDataChangeTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddCnlDataChangeTrigger.Image = Properties.Resources.tr_data_change;
            btnAddCnlDataChangeTrigger.ImageTransparentColor = Color.Magenta;
            btnAddCnlDataChangeTrigger.Name = "btnAddCnlDataChangeTrigger";
            btnAddCnlDataChangeTrigger.Size = new Size(23, 22);
            btnAddCnlDataChangeTrigger.ToolTipText = "Add Channel Data Change Trigger";
            btnAddCnlDataChangeTrigger.Click += btnAddTrigger_Click;
            // 
            // btnAddEvTrigger
            // 
            btnAddEvTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddEvTrigger.Image = Properties.Resources.tr_event;
            btnAddEvTrigger.ImageTransparentColor = Color.Magenta;
            btnAddEvTrigger.Name = "btnAddEvTrigger";
            btnAddEvTrigger.Size = new Size(23, 22);
            btnAddEvTrigger.ToolTipText = "Add Event Trigger";
            btnAddEvTrigger.Click += btnAddTrigger_Click;
            // 
            // btnAddTimeTrigger
            // 
            btnAddTimeTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddTimeTrigger.Image = Properties.Resources.tr_time;
            btnAddTimeTrigger.ImageTransparentColor = Color.Magenta;
            btnAddTimeTrigger.Name = "btnAddTimeTrigger";
            btnAddTimeTrigger.Size = new Size(23, 22);
            btnAddTimeTrigger.ToolTipText = "Add Time Trigger";
            btnAddTimeTrigger.Click += btnAddTrigger_Click;
            // 
            // btnAddCmdTrigger
            // 
            btnAddCmdTrigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddCmdTrigger.Image = Properties.Resources.tr_cmd;
            btnAddCmdTrigger.ImageTransparentColor = Color.Magenta;
            btnAddCmdTrigger.Name = "btnAddCmdTrigger";
            btnAddCmdTrigger.Size = new Size(23, 22);
            btnAddCmdTrigger.ToolTipText = "Add Command Trigger";
            btnAddCmdTrigger.Click += btnAddTrigger_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnAddCommand
            // 
            btnAddCommand.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddCommand.Image = Properties.Resources.cmd;
            btnAddCommand.ImageTransparentColor = Color.Magenta;
            btnAddCommand.Name = "btnAddCommand";
            btnAddCommand.Size = new Size(23, 22);
            btnAddCommand.ToolTipText = "Add Command";
            btnAddCommand.Click += btnAddCommand_Click;
            // 
            // btnAddEvent
            // 
            btnAddEvent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddEvent.Image = Properties.Resources.ev;
            btnAddEvent.ImageTransparentColor = Color.Magenta;
            btnAddEvent.Name = "btnAddEvent";
            btnAddEvent.Size = new Size(23, 22);
            btnAddEvent.ToolTipText = "Add Event";
            btnAddEvent.Click += btnAddEvent_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnMoveUp
            // 
            btnMoveUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMoveUp.Image = Properties.Resources.move_up;
            btnMoveUp.ImageTransparentColor = Color.Magenta;
            btnMoveUp.Name = "btnMoveUp";
            btnMoveUp.Size = new Size(23, 22);
            btnMoveUp.ToolTipText = "Move Up";
            btnMoveUp.Click += btnMoveUp_Click;
            // 
            // btnMoveDown
            // 
            btnMoveDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMoveDown.Image = Properties.Resources.move_down;
            btnMoveDown.ImageTransparentColor = Color.Magenta;
            btnMoveDown.Name = "btnMoveDown";
            btnMoveDown.Size = new Size(23, 22);
            btnMoveDown.ToolTipText = "Move Down";
            btnMoveDown.Click += btnMoveDown_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = Properties.Resources.delete;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(23, 22);
            btnDelete.ToolTipText = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // 
            // btnCut
            // 
            btnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCut.Image = Properties.Resources.cut;
            btnCut.ImageTransparentColor = Color.Magenta;
            btnCut.Name = "btnCut";
            btnCut.Size = new Size(23, 22);
            btnCut.ToolTipText = "Cut";
            btnCut.Click += btnCut_Click;
            // 
            // btnCopy
            // 
            btnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCopy.Image = Properties.Resources.copy;
            btnCopy.ImageTransparentColor = Color.Magenta;
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(23, 22);
            btnCopy.ToolTipText = "Copy";
            btnCopy.Click += btnCopy_Click;
            // 
            // btnPaste
            // 
            btnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPaste.Image = Properties.Resources.paste;
            btnPaste.ImageTransparentColor = Color.Magenta;
            btnPaste.Name = "btnPaste";
            btnPaste.Size = new Size(23, 22);
            btnPaste.ToolTipText = "Paste";
            btnPaste.Click += btnPaste_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 25);
            // 
            // btnOptions
            // 
            btnOptions.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnOptions.Image = Properties.Resources.options;
            btnOptions.ImageTransparentColor = Color.Magenta;
            btnOptions.Name = "btnOptions";
            btnOptions.Size = new Size(23, 22);
            btnOptions.ToolTipText = "Module Options";
            btnOptions.Click += btnOptions_Click;
            // 
            // FrmModuleConfig
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(734, 541);
            Controls.Add(pnlBottom);
            Controls.Add(pnlMain);
            Controls.Add(toolStrip);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmModuleConfig";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Automatic Control";
            FormClosing += FrmModuleConfig_FormClosing;
            Load += FrmModuleConfig_Load;
            pnlMain.ResumeLayout(false);
            gbTriggers.ResumeLayout(false);
            cmsTree.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel pnlMain;
        private Panel pnlBottom;
        private Button btnClose;
        private Button btnCancel;
        private Button btnSave;
        private ToolStrip toolStrip;
        private ToolStripButton btnAddTriggerGroup;
        private GroupBox gbTriggers;
        private TreeView tvTriggers;
        private ToolStripButton btnAddCnlDataTrigger;
        private ToolStripButton btnAddCnlDataChangeTrigger;
        private ToolStripButton btnAddEvTrigger;
        private ToolStripButton btnAddTimeTrigger;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnMoveUp;
        private ToolStripButton btnMoveDown;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnCut;
        private ToolStripButton btnCopy;
        private ToolStripButton btnPaste;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnOptions;
        private ToolStripButton btnAddCmdTrigger;
        private ToolStripButton btnAddCommand;
        private CtrlCnlDataChangeTrigger ctrlCnlDataChangeTrigger;
        private CtrlCnlDataTrigger ctrlCnlDataTrigger;
        private CtrlEvTrigger ctrlEvTrigger;
        private CtrlTimeTrigger ctrlTimeTrigger;
        private CtrlCmdTrigger ctrlCmdTrigger;
        private CtrlTriggerGroup ctrlTriggerGroup;
        private CtrlTriggerCommand ctrlTriggerCommand;
        private Label lblHint;
        private ImageList ilTree;
        private ContextMenuStrip cmsTree;
        private ToolStripMenuItem miCollapseAll;
        private CtrlMultiCnlDataTrigger ctrlMultiCnlDataTrigger;
        private ToolStripButton btnAddMultiCnlDataTrigger;
        private CtrlTriggerEvent ctrlTriggerEvent;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAddEvent;
    }
}
