// Stands in for the DevExpress WinForms tree list (DevExpress.XtraTreeList): a TreeView bound to a
// flat list whose records name their parent record (KeyFieldName / ParentFieldName), with columns
// read from the records, node ids that are record indexes, focus events and node iteration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Tree of the records of DataSource. A record whose ParentFieldName value equals another
    /// record's KeyFieldName value is that record's child; any other record is a root. Each node
    /// shows the visible columns' values; the first node is focused after each load.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        IBindingList boundList;
        int initCount;
        bool building;
        TreeListNode focused;

        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection(this);
            NodesIterator = new TreeListNodesIterator(this);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListNodesIterator NodesIterator { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        /// <summary>Root nodes.</summary>
        public new TreeListNodes Nodes { get; } = new TreeListNodes();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = value as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        public TreeListNode FocusedNode => SelectedNode?.Tag as TreeListNode;

        void OnListChanged(object sender, ListChangedEventArgs e) => RefreshDataSource();

        IList Records => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;

        /// <summary>Value of a record's field, found through the list's item properties.</summary>
        internal object GetFieldValue(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var prop = ListBindingHelper.GetListItemProperties(dataSource).Find(field, true)
                ?? TypeDescriptor.GetProperties(record).Find(field, true);
            return prop?.GetValue(record);
        }

        /// <summary>Rebuilds the nodes from the records.</summary>
        internal void RefreshDataSource()
        {
            if (initCount > 0) return;
            var records = Records;
            var all = new List<TreeListNode>();
            if (records != null)
                for (int i = 0; i < records.Count; i++) all.Add(new TreeListNode(this, i, records[i]));
            var byKey = new Dictionary<object, TreeListNode>();
            foreach (var n in all)
            {
                var key = GetFieldValue(n.Record, KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, n);
            }
            Nodes.List.Clear();
            foreach (var n in all)
            {
                var parentKey = GetFieldValue(n.Record, ParentFieldName);
                TreeListNode parent = null;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent))
                    for (var p = parent; p != null; p = p.ParentNode)
                        if (p == n) { parent = null; break; }
                n.ParentNode = parent;
                (parent?.Nodes ?? Nodes).List.Add(n);
            }
            BeginUpdate();
            building = true;
            try
            {
                SelectedNode = null;
                base.Nodes.Clear();
                foreach (var n in Nodes) base.Nodes.Add(CreateView(n));
            }
            finally { building = false; EndUpdate(); }
            if (Nodes.Count > 0) SelectedNode = Nodes[0].View;
            RaiseFocusedNodeChanged(FocusedNode);
        }

        TreeNode CreateView(TreeListNode n)
        {
            n.View = new TreeNode(NodeText(n)) { Tag = n };
            foreach (var c in n.Nodes) n.View.Nodes.Add(CreateView(c));
            return n.View;
        }

        string NodeText(TreeListNode n)
        {
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            if (shown.Count == 0 && Columns.Count > 0) shown.Add(Columns[0]);
            return string.Join(" | ", shown.Select(c => Convert.ToString(n.GetValue(c))));
        }

        /// <summary>Raises FocusedNodeChanged when the focus moved (also while the view has no handle, which raises no AfterSelect).</summary>
        internal void RaiseFocusedNodeChanged(TreeListNode node)
        {
            var old = focused;
            focused = node;
            if (old != node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!building) RaiseFocusedNodeChanged(e.Node?.Tag as TreeListNode);
        }

        internal void ColumnsChanged() { if (dataSource != null) RefreshDataSource(); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) RefreshDataSource(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A column: the record field it shows. Visible with VisibleIndex orders the shown values.</summary>
    public class TreeListColumn
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Visible = value >= 0; } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); owner.ColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>Child nodes in display order.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>A record of the tree list; Id is the record's index in the data source.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList owner, int id, object record) { TreeList = owner; Id = id; Record = record; }

        internal object Record { get; }
        internal TreeNode View { get; set; }

        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        /// <summary>Selecting a node focuses it (one node is selected at a time).</summary>
        public bool Selected
        {
            get => View != null && TreeList.SelectedNode == View;
            set { if (value) TreeList.SelectedNode = View; else if (Selected) TreeList.SelectedNode = null; TreeList.RaiseFocusedNodeChanged(TreeList.FocusedNode); }
        }

        /// <summary>Value of a column (a TreeListColumn, a field name or a column index).</summary>
        public object GetValue(object column)
        {
            switch (column)
            {
                case TreeListColumn c: return TreeList.GetFieldValue(Record, c.FieldName);
                case string field: return TreeList.GetFieldValue(Record, field);
                case int i when i >= 0 && i < TreeList.Columns.Count: return TreeList.GetFieldValue(Record, TreeList.Columns[i].FieldName);
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>Work done on each node by TreeListNodesIterator.DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool CanContinueIteration(TreeListNode node) => true;
    }

    public class TreeListNodesIterator
    {
        readonly TreeList owner;
        internal TreeListNodesIterator(TreeList owner) { this.owner = owner; }

        /// <summary>Runs the operation on every node in display order until it asks to stop.</summary>
        public void DoOperation(TreeListOperation operation) => Visit(owner.Nodes, operation);

        static bool Visit(TreeListNodes nodes, TreeListOperation operation)
        {
            foreach (var n in nodes)
            {
                if (!operation.CanContinueIteration(n)) return false;
                operation.Execute(n);
                if (!Visit(n.Nodes, operation)) return false;
            }
            return true;
        }
    }
}
