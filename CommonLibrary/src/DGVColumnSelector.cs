/*
 * Lets a user hide and show DataGridView columns from a popup checklist opened by right-clicking a
 * column header. The grid's header click fills a CheckedListBox with every column's header text
 * and visibility, and each check change sets the matching column's Visible flag. A MouseDown
 * handler swaps the grid's context menu, so the supplied menu appears everywhere except on column
 * headers, where only the popup shows.
 */
using System;
using System.Windows.Forms;

namespace CommonLibrary
{
      public class DGVColumnSelector
      {
            #region [Variable]
        private DataGridView m_DataGridView;
        private CheckedListBox m_CheckedListBox;
        private ToolStripDropDown m_Popup;
        private ContextMenuStrip m_contextMenu;
        public int MaxHeight = 300;
        public int Width = 300;
           #endregion

            #region [Constructors]
        /// <summary>
        /// Builds the popup only. With this constructor no grid is attached, and the MouseDown
        /// context-menu switch is never hooked, even if DataGridView is set later.
        /// </summary>
        public DGVColumnSelector()
        {
                  m_CheckedListBox = new CheckedListBox();
                  m_CheckedListBox.CheckOnClick = true;
                  m_CheckedListBox.ItemCheck += new ItemCheckEventHandler(mCheckedListBox_ItemCheck);

                  ToolStripControlHost controlHost = new ToolStripControlHost(m_CheckedListBox);
                  controlHost.Padding = Padding.Empty;
                  controlHost.Margin = Padding.Empty;
                  controlHost.AutoSize = false;

                  m_Popup = new ToolStripDropDown();
                  m_Popup.Padding = Padding.Empty;
                  m_Popup.Items.Add(controlHost);
        }
        public DGVColumnSelector(DataGridView dgv, ContextMenuStrip contextMenu)
            : this()
        {
                  this.DataGridView = dgv;
                  m_contextMenu = contextMenu;
                  m_DataGridView.MouseDown += new MouseEventHandler(mDataGridView_MouseDown);
        }
           #endregion

            #region [Property]
        public DataGridView DataGridView
        {
                  get { return m_DataGridView;}
                  // Unhooks the header-click handler from the previous grid before attaching it to
                  // the new one, so after a switch the old grid no longer opens this popup.
                  set {
                      if (m_DataGridView != null)
                      {
                          m_DataGridView.ColumnHeaderMouseClick -= new DataGridViewCellMouseEventHandler(mDataGridView_ColumnHeaderMouseClick);
                      }
                      m_DataGridView = value;
                      if (m_DataGridView != null)
                      {
                          m_DataGridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(mDataGridView_ColumnHeaderMouseClick);
                      }
                }
        }
           #endregion
           
            #region [Event Handling]
        private void mDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
                   if (e.Button == MouseButtons.Right)
                   {
                       m_CheckedListBox.Items.Clear();
                        foreach (DataGridViewColumn column in m_DataGridView.Columns)
                        {
                              m_CheckedListBox.Items.Add(column.HeaderText, column.Visible);
                        }

                        // Allows 16 pixels per row plus 7, capped at MaxHeight. For example, 10
                        // columns give 167 pixels, while 20 columns give 327 and are capped to
                        // 300.
                        int actualHeight = (m_CheckedListBox.Items.Count * 16) + 7;
                        m_CheckedListBox.Height = (actualHeight < MaxHeight) ? actualHeight : this.MaxHeight;
                       m_CheckedListBox.Width = this.Width;
                       m_Popup.Show(Cursor.Position);
                   }
        }
        private void mDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
                   if (e.Button == MouseButtons.Right)
                   {
                       DataGridView.HitTestInfo hitInfo = m_DataGridView.HitTest(e.X, e.Y);
                       if (hitInfo.Type != DataGridViewHitTestType.ColumnHeader)
                       {
                           m_DataGridView.ContextMenuStrip = m_contextMenu;
                       }
                       else
                       {
                           m_DataGridView.ContextMenuStrip = null;
                       }
                   }
        }
        private void mCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
                   // Item positions match column indexes because the list is filled in Columns
                   // order. NewValue is read because ItemCheck fires before the item's check state
                   // changes.
                   m_DataGridView.Columns[e.Index].Visible = (e.NewValue == CheckState.Checked);
        }
        #endregion


      }
}
