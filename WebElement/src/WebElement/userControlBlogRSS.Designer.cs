using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace WebElement
{
    public class userControlBlogRSS : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer generated code /

        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.TextEdit txtFeedURL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.SpinEdit spinEditTotalFeeds;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userControlBlogRSS));
            this.txtFeedURL = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.spinEditTotalFeeds = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalFeeds.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFeedURL
            // 
            resources.ApplyResources(this.txtFeedURL, "txtFeedURL");
            this.txtFeedURL.Name = "txtFeedURL";
            this.txtFeedURL.Properties.AccessibleDescription = resources.GetString("txtFeedURL.Properties.AccessibleDescription");
            this.txtFeedURL.Properties.AccessibleName = resources.GetString("txtFeedURL.Properties.AccessibleName");
            this.txtFeedURL.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFeedURL.Properties.Appearance.Font")));
            this.txtFeedURL.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFeedURL.Properties.Appearance.GradientMode")));
            this.txtFeedURL.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFeedURL.Properties.Appearance.Image")));
            this.txtFeedURL.Properties.Appearance.Options.UseFont = true;
            this.txtFeedURL.Properties.AutoHeight = ((bool)(resources.GetObject("txtFeedURL.Properties.AutoHeight")));
            this.txtFeedURL.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFeedURL.Properties.Mask.AutoComplete")));
            this.txtFeedURL.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFeedURL.Properties.Mask.BeepOnError")));
            this.txtFeedURL.Properties.Mask.EditMask = resources.GetString("txtFeedURL.Properties.Mask.EditMask");
            this.txtFeedURL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFeedURL.Properties.Mask.IgnoreMaskBlank")));
            this.txtFeedURL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFeedURL.Properties.Mask.MaskType")));
            this.txtFeedURL.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFeedURL.Properties.Mask.PlaceHolder")));
            this.txtFeedURL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFeedURL.Properties.Mask.SaveLiteral")));
            this.txtFeedURL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFeedURL.Properties.Mask.ShowPlaceHolders")));
            this.txtFeedURL.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFeedURL.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFeedURL.Properties.NullValuePrompt = resources.GetString("txtFeedURL.Properties.NullValuePrompt");
            this.txtFeedURL.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFeedURL.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // spinEditTotalFeeds
            // 
            resources.ApplyResources(this.spinEditTotalFeeds, "spinEditTotalFeeds");
            this.spinEditTotalFeeds.Name = "spinEditTotalFeeds";
            this.spinEditTotalFeeds.Properties.AccessibleDescription = resources.GetString("spinEditTotalFeeds.Properties.AccessibleDescription");
            this.spinEditTotalFeeds.Properties.AccessibleName = resources.GetString("spinEditTotalFeeds.Properties.AccessibleName");
            this.spinEditTotalFeeds.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditTotalFeeds.Properties.Appearance.Font")));
            this.spinEditTotalFeeds.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("spinEditTotalFeeds.Properties.Appearance.GradientMode")));
            this.spinEditTotalFeeds.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("spinEditTotalFeeds.Properties.Appearance.Image")));
            this.spinEditTotalFeeds.Properties.Appearance.Options.UseFont = true;
            this.spinEditTotalFeeds.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.AutoHeight")));
            this.spinEditTotalFeeds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTotalFeeds.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.AutoComplete")));
            this.spinEditTotalFeeds.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.BeepOnError")));
            this.spinEditTotalFeeds.Properties.Mask.EditMask = resources.GetString("spinEditTotalFeeds.Properties.Mask.EditMask");
            this.spinEditTotalFeeds.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditTotalFeeds.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.MaskType")));
            this.spinEditTotalFeeds.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.PlaceHolder")));
            this.spinEditTotalFeeds.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.SaveLiteral")));
            this.spinEditTotalFeeds.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.ShowPlaceHolders")));
            this.spinEditTotalFeeds.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditTotalFeeds.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditTotalFeeds.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditTotalFeeds.Properties.NullText = resources.GetString("spinEditTotalFeeds.Properties.NullText");
            this.spinEditTotalFeeds.Properties.NullValuePrompt = resources.GetString("spinEditTotalFeeds.Properties.NullValuePrompt");
            this.spinEditTotalFeeds.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditTotalFeeds.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // userControlBlogRSS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.spinEditTotalFeeds);
            this.Controls.Add(this.txtFeedURL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "userControlBlogRSS";
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalFeeds.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public userControlBlogRSS()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// This is a special Tree List operation that calculates the absolute index of a node. The absolute index
    /// is the node's index in the view.
    /// </summary>
    /// <example>
    /// <code>
    /// int absoluteIndex = TreeListOperationNodeAbsoluteIndex.Calculate(node);
    /// </code>
    /// <see cref="DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation"/>
    /// </example>
    public class TreeListOperationNodeAbsoluteIndex : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
    {
        DevExpress.XtraTreeList.Nodes.TreeListNode nodeToFind;
        int absoluteIndex;
        bool found;
        public TreeListOperationNodeAbsoluteIndex(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            this.nodeToFind = node;
        }
        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == nodeToFind)
            {
                found = true;
                return;
            }
            absoluteIndex++;
        }
        public override bool CanContinueIteration(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            return !found;
        }
        public int AbsoluteIndex
        {
            get
            {
                if (!found)
                    return -1;
                return absoluteIndex;
            }
        }
        static public int Calculate(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null || node.TreeList == null)
                return -1;
            TreeListOperationNodeAbsoluteIndex op = new TreeListOperationNodeAbsoluteIndex(node);
            node.TreeList.NodesIterator.DoOperation(op);
            return op.AbsoluteIndex;
        }
    }

}
