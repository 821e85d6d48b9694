/*
 * Builds the header above the server list with the title, a search box revealed by the search
 * button and a thin progress bar under the list, and decides which rows of serverItems appear and
 * in what order. ApplyServerFilter rebuilds the visible list, UpdateFilteredRow moves or inserts a
 * single row by binary search, and both order rows with CompareServerRows. The updatingServerList
 * flag marks these rebuilds so their selection events are ignored, and owner drawing is on only
 * while a query is highlighted. The sort column and direction are read from Config once at start.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DorreNia
{
  // Adds the compact, lazily revealed server-list search and sortable columns.
  public partial class Form1
  {
    private void InitializeServerSearch()
    {
      searchButton.FlatAppearance.BorderSize = 0;
      var iconFont = new Font("Segoe MDL2 Assets", 9);
      searchButton.Font = iconFont;
      // The icon font is disposed together with the button.
      searchButton.Disposed += (_, _) => iconFont.Dispose();

      lblVirtualServerTitle.AutoSize = false;
      lblVirtualServerTitle.AutoEllipsis = true;
      lblVirtualServerTitle.TextAlign = ContentAlignment.MiddleLeft;
      lblVirtualServerTitle.Dock = DockStyle.Fill;
      serverListHeader.Controls.Add(lblVirtualServerTitle);
      serverListHeader.Controls.Add(serverSearch);
      serverListHeader.Controls.Add(searchButton);
      workspace.Controls.Add(serverListHeader);
      splitContainer1.Panel1.Controls.Add(listRefreshProgress);

      // Keeps the header aligned with the list above the split container and the progress bar just
      // below the list; the square button is as wide as the header is tall.
      void placeListControls()
      {
        serverListHeader.SetBounds(splitContainer1.Left + listViewVirtualServers.Left, 0,
          listViewVirtualServers.Width, splitContainer1.Top);
        searchButton.Width = serverListHeader.Height;
        listRefreshProgress.SetBounds(listViewVirtualServers.Left, listViewVirtualServers.Bottom,
          listViewVirtualServers.Width, LogicalToDeviceUnits(3));
      }
      listViewVirtualServers.SizeChanged += (_, _) => placeListControls();
      listViewVirtualServers.LocationChanged += (_, _) => placeListControls();
      splitContainer1.LocationChanged += (_, _) => placeListControls();
      placeListControls();

      searchButton.Click += (_, _) => SetSearchOpen(!searchOpen);
      serverSearch.TextChanged += (_, _) => ApplyServerFilter();
      serverSearch.KeyDown += (_, e) =>
      {
        // Escape closes the search without the key reaching the text box.
        if (e.KeyCode != Keys.Escape) return;
        e.SuppressKeyPress = true;
        SetSearchOpen(false);
      };

      // "-port" selects the port column descending; an empty or unknown name falls back to ID
      // ascending.
      string saved = Config.ServerListSort ?? "";
      bool descending = saved.StartsWith('-');
      ColumnHeader column = listViewVirtualServers.Columns[descending ? saved[1..] : saved];
      sortColumn = column ?? columnId;
      sortDescending = column is not null && descending;
      UpdateSortHeaders();
      listViewVirtualServers.ColumnClick += (_, e) =>
      {
        ColumnHeader clicked = listViewVirtualServers.Columns[e.Column];
        // Clicking the sorted column flips its direction; another column starts ascending.
        sortDescending = clicked == sortColumn && !sortDescending;
        sortColumn = clicked;
        sortChanged = true;
        UpdateSortHeaders();
        ApplyServerFilter();
        if (listViewVirtualServers.Items.Count > 0)
          listViewVirtualServers.TopItem = listViewVirtualServers.Items[0];
      };
      // Headers are drawn by default; only cells are custom drawn while owner drawing is on.
      listViewVirtualServers.DrawColumnHeader += (_, e) => e.DrawDefault = true;
      listViewVirtualServers.DrawSubItem += DrawSearchCell;
      UpdateSearchHeader();
    }

    private void UpdateSortHeaders()
    {
      string Mark(ColumnHeader column) => column == sortColumn ? sortDescending ? " ↓" : " ↑" : "";
      columnId.Text = "ID" + Mark(columnId);
      columnPort.Text = "Port" + Mark(columnPort);
      columnSlots.Text = "Slots" + Mark(columnSlots);
      ScaleServerListColumns();
    }

    // Pending rows without a known value sort after all rows that have one.
    private int? SortValue(ServerListItem item)
    {
      // The id is never null, so ID sorting has no pending group.
      if (sortColumn == columnId) return item.Row.Id;
      int value = sortColumn == columnPort ? item.Row.Port : item.Row.Slots;
      return item.Pending && value <= 0 ? null : value;
    }

    private int CompareServerRows(ServerListItem left, ServerListItem right)
    {
      int? leftValue = SortValue(left), rightValue = SortValue(right);
      // Rows with a value come first in both directions; ties fall back to ascending id, so ports
      // 5, null and 5 on ids 3, 1, 2 sort as ids 2, 3, 1.
      if (leftValue.HasValue != rightValue.HasValue) return leftValue.HasValue ? -1 : 1;
      int result = sortDescending ? Nullable.Compare(rightValue, leftValue) : Nullable.Compare(leftValue, rightValue);
      return result == 0 ? left.Row.Id.CompareTo(right.Row.Id) : result;
    }

    private void SetSearchOpen(bool open)
    {
      searchOpen = open;
      // Clearing the text refilters through TextChanged, so closing the search shows every row
      // again.
      if (!open) serverSearch.Clear();
      UpdateSearchHeader();
      if (open) serverSearch.Focus();
      else if (serverListHeader.ContainsFocus) searchButton.Focus();
    }

    private void UpdateSearchHeader()
    {
      // While the info panel is open the search box and button are hidden and the title is shown.
      bool detail = panelServerInfo.Visible, showSearchField = searchOpen && !detail;
      lblVirtualServerTitle.Visible = !showSearchField;
      serverSearch.Visible = showSearchField;
      searchButton.Visible = !detail;
      searchButton.Text = showSearchField ? "\uE8BB" : "\uE721";
      searchButton.AccessibleName = showSearchField ? "Close search" : "Search by ID or port";
      toolTip1.SetToolTip(searchButton, searchButton.AccessibleName);
    }

    private void ApplyServerFilter()
    {
      serverQuery = serverSearch.Text.Trim();
      updatingServerList = true;
      listViewVirtualServers.BeginUpdate();
      try
      {
        // Owner drawing is on only when a query needs highlighting.
        listViewVirtualServers.OwnerDraw = serverQuery.Length > 0;
        listViewVirtualServers.SelectedItems.Clear();
        listViewVirtualServers.Items.Clear();
        ServerListItem[] matches = serverItems.Values.Where(item => item.Matches(serverQuery)).ToArray();
        Array.Sort(matches, CompareServerRows);
        listViewVirtualServers.Items.AddRange(matches);
      }
      finally
      {
        listViewVirtualServers.EndUpdate();
        // The current server's row is selected again if it still matches the filter.
        if (server is not null && serverItems.TryGetValue(server.Id, out ServerListItem current) && current.ListView is not null)
          current.Selected = current.Focused = true;
        updatingServerList = false;
      }

      // If the current server's row was filtered out, this clears the selection.
      SyncServerSelection();
      _updateServerCount();
      listViewVirtualServers.Invalidate();
    }

    // Keeps refresh performance as O(1); invisible rows remain in memory untouched.
    private void UpdateFilteredRow(ServerListItem item, bool sortValueChanged = false)
    {
      // A row that no longer matches is removed; a shown row whose sort key is unchanged stays
      // where it is.
      if (!item.Matches(serverQuery))
      {
        if (item.ListView is not null)
        {
          item.Selected = false;
          item.Remove();
          if (!busy) SyncServerSelection();
        }
        return;
      }
      if (item.ListView is not null && !sortValueChanged) return;
      ListView.ListViewItemCollection items = listViewVirtualServers.Items;
      bool selected = item.Selected, focused = item.Focused;
      updatingServerList = true;
      try
      {
        if (item.ListView is not null) item.Remove();
        // Finds the first index whose row does not sort before the item; for rows with ports 10,
        // 20, 30 and a new port 25, low ends at 2.
        int low = 0, high = items.Count;
        while (low < high)
        {
          int middle = low + (high - low) / 2;
          if (CompareServerRows((ServerListItem)items[middle], item) < 0) low = middle + 1;
          else high = middle;
        }
        items.Insert(low, item);
        if (selected) item.Selected = true;
        if (focused) item.Focused = true;
      }
      finally { updatingServerList = false; }
    }

    // A selected row can disappear while its server remains loaded for Refresh/Delete.
    private void SyncServerSelection()
    {
      // Skipped while busy so temporary states inside an operation do not clear the server.
      if (busy) return;
      if (server is not null &&
          (!serverItems.TryGetValue(server.Id, out ServerListItem selected) || selected.ListView is null))
      {
        server = null;
        // Only the edit panel, which shows Remove, is closed; a create panel stays open.
        if (panelServerInfo.Visible && btnServerInfoDelete.Visible) hideServerInfoPanel();
      }
      tabVirtualServer.Visible = btnEditServer.Enabled = tabVirtualServer.Enabled = server is not null;
    }

    private void DrawSearchCell(object sender, DrawListViewSubItemEventArgs e)
    {
      Rectangle cell = e.Bounds;
      // Cells are clipped to their column width and empty cells are skipped.
      cell.Width = Math.Min(cell.Width, e.Header.Width);
      if (cell.Width <= 0 || cell.Height <= 0) return;

      bool selected = e.Item.Selected;
      Color fill = selected ? SystemColors.Highlight : listViewVirtualServers.BackColor;
      Color foreground = selected ? SystemColors.HighlightText : e.Item.ForeColor;
      using var background = new SolidBrush(fill);
      e.Graphics.FillRectangle(background, cell);
      GraphicsState state = e.Graphics.Save();
      try
      {
        e.Graphics.SetClip(cell, CombineMode.Intersect);
        Font font = e.Item.Font;
        string text = e.SubItem.Text;
        const TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine |
          TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.NoPadding;
        int x = cell.Left + LogicalToDeviceUnits(3), y = cell.Top + (cell.Height - font.Height) / 2;
        void Draw(string part, bool match)
        {
          if (part.Length == 0) return;
          int width = TextRenderer.MeasureText(e.Graphics, part, font, Size.Empty, flags).Width;
          if (match) e.Graphics.FillRectangle(Brushes.Yellow, x, cell.Top + 1, width, cell.Height - 1);
          TextRenderer.DrawText(e.Graphics, part, font, new Point(x, y), match ? Color.Black : foreground, flags);
          x += width;
        }

        int index = 0;
        // Only ID and port cells are highlighted, as only they are searched; for text "1212" and
        // query "12" both pairs get a yellow box.
        if (e.ColumnIndex < 2 && serverQuery.Length > 0)
        {
          int next;
          while ((next = text.IndexOf(serverQuery, index, StringComparison.Ordinal)) >= 0)
          {
            Draw(text[index..next], false);
            Draw(serverQuery, true);
            index = next + serverQuery.Length;
          }
        }
        Draw(text[index..], false);
      }
      finally
      {
        e.Graphics.Restore(state);
      }
    }
  }
}
