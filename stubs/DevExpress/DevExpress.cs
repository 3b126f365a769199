// Stand-in for DevExpress WinForms, which no registry serves: only the types and members that
// LinhTinh calls, each on the WinForms control that does the same work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraScrollableControl : ScrollableControl { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class TextEdit : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Here Properties returns the editor itself, whereas in DevExpress it is a separate
        /// repository-item object holding the editor's settings.
        /// </summary>
        public ISupportInitialize Properties { get { return this; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
        }

        public new CheckedListBoxItemCollection Items { get; }
        internal ObjectCollection DanhSach { get { return base.Items; } }

        // Phat sau khi trang thai cua muc da doi
        public new event Controls.ItemCheckEventHandler ItemCheck;

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs e)
        {
            base.OnItemCheck(e);
            Items[e.Index].trangThai = e.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }

    public class CheckedListBoxItem
    {
        internal CheckedListBoxControl chu;
        internal CheckState trangThai;

        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }

        public CheckState CheckState
        {
            get { return trangThai; }
            set
            {
                if (chu == null) trangThai = value;
                else chu.SetItemCheckState(chu.DanhSach.IndexOf(this), value);
            }
        }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection
    {
        readonly CheckedListBoxControl chu;

        public CheckedListBoxItemCollection(CheckedListBoxControl chu) { this.chu = chu; }
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)chu.DanhSach[index]; } }
        public int Count { get { return chu.DanhSach.Count; } }

        public int Add(object value) { return Them(new CheckedListBoxItem(value, null)); }

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items)
                Them(item);
        }

        int Them(CheckedListBoxItem item)
        {
            item.chu = chu;
            return chu.DanhSach.Add(item, item.trangThai);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container.Add(this); }
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Khung co tieu de, neo theo DockingStyle
    public class DockPanel : GroupBox
    {
        /// <summary>
        /// DockingStyle.Float casts to DockStyle.None, which leaves the panel undocked inside its
        /// parent, whereas DevExpress shows a floating panel in its own window.
        /// </summary>
        public new DockingStyle Dock { get { return (DockingStyle)base.Dock; } set { base.Dock = (DockStyle)value; } }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
    }

    public class ControlContainer : Panel { }
}

namespace DevExpress.XtraGrid
{
    // Luoi du lieu; bao cho MainView moi lan dong dang chon doi, va khi gan du lieu co dong
    public class GridControl : DataGridView
    {
        int dongTruoc = -1;
        bool dangGan;

        public GridControl()
        {
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                dangGan = true;
                base.DataSource = value;
                dangGan = false;
                DoiDong(true);
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!dangGan) DoiDong(false);
        }

        void DoiDong(bool duLieuMoi)
        {
            int dong = CurrentCellAddress.Y, truoc = dongTruoc;
            if (dong == truoc && !(duLieuMoi && dong >= 0)) return;
            dongTruoc = dong;
            (MainView as Views.Grid.GridView)?.OnFocusedRowChanged(new FocusedRowChangedEventArgs(truoc, dong));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();

        // Cot cua luoi lay tieu de tu DataColumn.Caption
        public void PopulateColumns()
        {
            // Unlike DevExpress, where PopulateColumns creates the view's columns from the data
            // source fields, this stub adds no columns: it takes the columns the DataGridView
            // generated, sets their headers from DataColumn.Caption and turns the Editable option
            // into the grid's ReadOnly.
            GridControl.ReadOnly = !OptionsBehavior.Editable;
            DataTable bang = GridControl.DataSource as DataTable;
            foreach (DataGridViewColumn cot in GridControl.Columns)
                cot.HeaderText = bang.Columns[cot.DataPropertyName].Caption;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal void OnFocusedRowChanged(FocusedRowChangedEventArgs e) { FocusedRowChanged?.Invoke(this, e); }

        public DataRow GetFocusedDataRow()
        {
            DataRowView dong = GridControl.CurrentRow?.DataBoundItem as DataRowView;
            return dong?.Row;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : BaseView
    {
        public LayoutViewCard TemplateCard { get; set; }
    }

    public class LayoutViewCard : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Utils.GroupElementLocation ExpandButtonLocation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
