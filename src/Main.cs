/*
 * Loads model names with their decimal and hexadecimal hashes from models.txt into a three-column
 * list view, then lets the user search, step through and copy them. Main_Load calls AddModels
 * once, which fills listViewItems and the list view with the same item objects. Each change to the
 * search text calls Search, which colors matching rows and records their list positions in
 * itemsFound. Enter calls GotoNextItem, which scrolls to the match at index and advances it.
 * Right-clicking a row stores it in selectedItem and opens a menu whose handlers copy that row's
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GTAIVModelFinder {
    public class Main : Form {
        // ContextMenuStrip
        private ContextMenuStrip ctms;
        //Other
        private ListViewItem selectedItem;
        /// <summary>
        /// Starts as an empty array, so a search before any file is loaded, or after loading fails,
        /// loops zero times instead of throwing.
        /// </summary>
        private ListViewItem[] listViewItems = new ListViewItem[0];
        //Searching
        private List<foundItems> itemsFound;
        /// <summary>
        /// Count of matches after a non-blank Search; it also serves as the running ordinal while
        /// matches are collected.
        /// </summary>
        private int itemsFoundIndex;
        /// <summary>
        /// Position in itemsFound that the next Enter press scrolls to; every Search resets it to
        /// 0.
        /// </summary>
        private int index;

        public Main() {
            // Must run first, because it creates the controls and wires the event handlers that
            // the rest of the class uses.
            this.InitializeComponent();

            // Lists
            this.itemsFound = new List<foundItems>();

            // ContextMenuStrip
            this.ctms = new ContextMenuStrip {
                RenderMode = ToolStripRenderMode.System,
                BackColor = Color.White,
                ForeColor = Color.Black,
            };
            // The menu order follows the item layout: Text is the name, SubItems[1] the decimal
            // hash and SubItems[2] the hexadecimal hash.
            this.ctms.Items.Add("Copy model name", null, this.CopyModelName_Click);
            this.ctms.Items.Add("Copy model decimal hash", null, this.CopyModelDecimalHash_Click);
            this.ctms.Items.Add("Copy model hexadecimal hash", null, this.CopyModelHexaDecimalHash_Click);
            this.ctms.Items.Add(new ToolStripSeparator());
            this.ctms.Items.Add("Copy all", null, this.CopyAllDetails_Click);
        }

        /// <summary>
        /// One search match: listIndex is the row's position in the list view, passed to
        /// EnsureVisible, and index is its 1-based ordinal among the matches.
        /// </summary>
        private struct foundItems {
            public int listIndex { get; set; }
            public int index { get; set; }

            public foundItems(int _listIndex) {
                this.listIndex = _listIndex;
                // With no ordinal given, index is set to -1.
                this.index = -1;
            }

            public foundItems(int _listIndex, int _index) {
                this.listIndex = _listIndex;
                this.index = _index;
            }
        }

        private void CopyModelName_Click(object sender, EventArgs e) {
            // selectedItem stays null until a row has been right-clicked, and afterwards keeps the
            // last row that was right-clicked.
            if (this.selectedItem != null) {
                Clipboard.SetText(this.selectedItem.Text);
            }
        }

        private void CopyModelDecimalHash_Click(object sender, EventArgs e) {
            if (this.selectedItem != null) {
                Clipboard.SetText(this.selectedItem.SubItems[1].Text);
            }
        }

        private void CopyModelHexaDecimalHash_Click(object sender, EventArgs e) {
            if (this.selectedItem != null) {
                Clipboard.SetText(this.selectedItem.SubItems[2].Text);
            }
        }

        private void CopyAllDetails_Click(object sender, EventArgs e) {
            if (this.selectedItem != null) {
                // A row with name N, decimal D and hex H is copied as "N - D - H".
                Clipboard.SetText(string.Format("{0} - {1} - {2}", this.selectedItem.Text, this.selectedItem.SubItems[1].Text, this.selectedItem.SubItems[2].Text));
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e) {
            string url = "https://www.gtainside.com/de/user/BelteTro";
            // Mono no longer opens a URL given to Process.Start alone, so on Unix xdg-open does.
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                Process.Start("xdg-open", url);
            }
            else {
                // On Windows, Process.Start given only a URL hands it to the shell, which opens it
                // in the default handler.
                Process.Start(url);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("IVModelFinder by BelteTro\n\rVersion 1.0\n\r\n\rUsed libraries\n\rMetroSuite by Jonas Berger (Oakfield).", "About", MessageBoxButtons.OK);
        }

        private void howToUseToolStripMenuItem_Click(object sender, EventArgs e) {
            // The text describes the search, Enter and right-click behavior below, so it must be
            // updated when that behavior changes.
            MessageBox.Show("With the help of the search textbox, you can search for any model by it's name, decimal hash or hexadecimal hash.\n\r\n\rYou can hit the return key, to directly jump to the items that were found.\n\r\n\rRight click on any item to open up the context menu strip to copy the model name, or any other information to the clipboard.", "How to use", MessageBoxButtons.OK);
        }

        private void AddModels() {
            try {
                // The relative path is resolved against the current working directory, which can
                // differ from the folder holding the executable.
                if (File.Exists(".\\models.txt")) {
                    string[] dataLines = File.ReadAllLines(".\\models.txt");
                    // Blank lines and lines with fewer than the three fields are skipped, so a
                    // trailing blank line or one bad line does not stop the rest from loading.
                    dataLines = Array.FindAll(dataLines, line => line.Split('|').Length >= 3);

                    // The check runs after filtering, so a file whose lines all have fewer than
                    // three fields is also reported as empty.
                    if (dataLines.Length > 0) {
                        // listViewItems and the list view's Items end up holding the same objects
                        // in the same order; Search colors rows through the array and reads those
                        // colors back through the list view.
                        this.listViewItems = new ListViewItem[dataLines.Length];
                        this.loading_pgrsbar.Value = 0;
                        // Maximum equals the line count and Value grows by one per line, so the
                        // bar is full when the loop ends.
                        this.loading_pgrsbar.Maximum = dataLines.Length;
                        this.loading_pgrsbar.Visible = true;

                        this.status_lbl.Text = string.Format("Loading {0} items...", dataLines.Length.ToString());
                        for (int i = 0; i < dataLines.Length; i++) {
                            // Each line is name|decimal|hex; any fields after the third are ignored.
                            string name = dataLines[i].Split('|')[0];
                            string hashDecimal = dataLines[i].Split('|')[1];
                            string hashHexaDecimal = dataLines[i].Split('|')[2];
                            ListViewItem item = new ListViewItem(name);
                            item.SubItems.Add(hashDecimal);
                            item.SubItems.Add(hashHexaDecimal);
                            this.listViewItems[i] = item;
                            this.loading_pgrsbar.Value += 1;
                        }
                        this.loading_pgrsbar.Visible = false;
                        this.loading_pgrsbar.Value = 0;
                        // All rows are added in one call after the loop, not one by one inside it.
                        this.allModels_lv.Items.AddRange(listViewItems);
                        this.status_lbl.Text = string.Format("{0} items loaded.", dataLines.Length.ToString());
                    }
                    else {
                        MessageBox.Show("Could not read file 'models.txt'. File is empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else {
                    MessageBox.Show("Could not find file 'models.txt'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Error while adding all models to list. Details: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Search(string searchString) {
            try {
                // A whitespace-only search counts as clearing the search.
                if (!string.IsNullOrWhiteSpace(searchString)) {
                    this.allModels_lv.SelectedItems.Clear();
                    this.itemsFoundIndex = 0;
                    this.itemsFound.Clear();
                    // A new search's Enter starts from its first match.
                    this.index = 0;

                    for (int i = 0; i < this.listViewItems.Length; i++) {
                        ListViewItem item = this.listViewItems[i];

                        // The match is a case-insensitive substring test on all three columns, so
                        // "ab" matches a name such as "CAB".
                        if (item.Text.ToLower().Contains(searchString.ToLower()) ||
                            item.SubItems[1].Text.ToLower().Contains(searchString.ToLower()) ||
                            item.SubItems[2].Text.ToLower().Contains(searchString.ToLower())) {
                            item.BackColor = SystemColors.Highlight;
                            item.ForeColor = SystemColors.HighlightText;
                        }
                        else {
                            item.BackColor = Color.White;
                            item.ForeColor = Color.Black;
                        }
                    }

                    // This pass finds matches only by the Highlight back color set above, so a
                    // change to the match color must be made in both places.
                    foreach (ListViewItem item in this.allModels_lv.Items) {
                        if (item.BackColor == SystemColors.Highlight) {
                            this.itemsFoundIndex++;
                            // The counter is incremented before Add, so ordinals start at 1 and
                            // the counter ends equal to the number of matches.
                            this.itemsFound.Add(new foundItems(item.Index, this.itemsFoundIndex));
                        }
                    }

                    if (this.itemsFoundIndex == 0) {
                        this.found_lbl.ForeColor = Color.Red;
                        this.found_lbl.Text = "Nothing was found";
                        this.status_lbl.Text = "Nothing was found";
                    }
                    else if (this.itemsFoundIndex == 1) {
                        this.found_lbl.ForeColor = Color.Black;
                        this.found_lbl.Text = string.Format("{0} item found", this.itemsFoundIndex.ToString());
                        this.status_lbl.Text = string.Format("{0} item found", this.itemsFoundIndex.ToString());
                    }
                    else {
                        this.found_lbl.ForeColor = Color.Black;
                        this.found_lbl.Text = string.Format("{0} items found", this.itemsFoundIndex.ToString());
                        this.status_lbl.Text = string.Format("{0} items found", this.itemsFoundIndex.ToString());
                    }
                }
                else {
                    // Clearing the list makes GotoNextItem report that there is nothing to search
                    // for, and all rows return to white.
                    this.index = 0;
                    this.itemsFoundIndex = 0;
                    this.itemsFound.Clear();

                    this.found_lbl.ForeColor = Color.Red;
                    this.found_lbl.Text = "Nothing found";
                    this.status_lbl.Text = "Nothing was found";
                    foreach (ListViewItem item in this.allModels_lv.Items) {
                        item.BackColor = Color.White;
                        item.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Error while searching for items. Details: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With three matches, successive calls show "Item 1 of 3", "Item 2 of 3" and "Item 3 of
        /// 3", then index wraps to 0 and the first match is shown again.
        /// </summary>
        private void GotoNextItem() {
            try {
                if (this.itemsFound.Count != 0) {
                    this.status_lbl.Text = string.Format("Item {0} of {1}", (this.index + 1).ToString(), this.itemsFound.Count.ToString());
                    if (this.index <= this.itemsFound.Count - 1) {
                        // EnsureVisible only scrolls the row into view; it does not select it.
                        this.allModels_lv.EnsureVisible(this.itemsFound[this.index].listIndex);
                    }
                    if (this.index < this.itemsFound.Count - 1) {
                        this.index++;
                    }
                    else {
                        this.index = 0;
                    }
                }
                else {
                    this.status_lbl.Text = "Nothing to search for";
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Error while going to the next item. Details: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Other

        private void Main_Load(object sender, EventArgs e) {
            this.infoBalloon.ShowBalloon("Paste from clipboard", this.pasteFromClipboard_btn);
            // Loading runs from the Load event, after the form and its controls are built.
            this.AddModels();
        }

        private void pasteFromClipboard_btn_MouseEnter(object sender, EventArgs e) {
            this.infoBalloon.ShowBalloon("Paste from clipboard", this.pasteFromClipboard_btn);
        }

        private void pasteFromClipboard_btn_Click(object sender, EventArgs e) {
            string clipboardText = Clipboard.GetText();
            // Blank clipboard text is ignored, so the current search stays as it is.
            if (!string.IsNullOrWhiteSpace(clipboardText)) {
                this.search_txtbox.Text = clipboardText;
                // Running Search with the pasted text resets the matches and the Enter position,
                // the same as typing would.
                this.Search(this.search_txtbox.Text);
            }
        }

        private void search_txtbox_KeyDown(object sender, KeyEventArgs e) {
            // Enter steps through matches; typing is handled separately by TextChanged.
            if (e.KeyCode == Keys.Return) {
                this.GotoNextItem();
            }
        }

        private void search_txtbox_TextChanged(object sender, EventArgs e) {
            this.Search(this.search_txtbox.Text);
        }

        private void allModels_lv_MouseDown(object sender, MouseEventArgs e) {
            // Only a right-click over a row opens the menu; GetItemAt returns null over empty
            // space and nothing happens.
            if (e.Button == MouseButtons.Right) {
                ListViewItem mouseOverRow = this.allModels_lv.GetItemAt(e.X, e.Y);
                if (mouseOverRow != null) {
                    mouseOverRow.Selected = true;
                    // The row is stored before the menu opens, because the copy handlers read
                    // selectedItem, not the list view's selection.
                    this.selectedItem = mouseOverRow;
                    this.ctms.Show(this.allModels_lv, new Point(e.X, e.Y));
                }
            }
        }
        #endregion

        #region Designer
        private MetroSuite.MetroTextbox search_txtbox;
        private MetroSuite.MetroButton pasteFromClipboard_btn;
        private MetroSuite.MetroBalloon infoBalloon;
        private System.Windows.Forms.ListView allModels_lv;
        private System.Windows.Forms.ColumnHeader model_lv_name;
        private System.Windows.Forms.ColumnHeader model_lv_hashDecimal;
        private System.Windows.Forms.ColumnHeader model_lv_hashHexaDecimal;
        private MetroSuite.MetroLabel found_lbl;
        private System.Windows.Forms.MenuStrip main_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ProgressBar loading_pgrsbar;
        private MetroSuite.MetroStatusStrip metroStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_lbl;
        private System.Windows.Forms.ToolStripMenuItem howToUseToolStripMenuItem;
        private System.Windows.Forms.Button accept_btn;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private IContainer components = null;

        /// <summary>
        /// components is disposed only during an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All event subscriptions for the search box, buttons, list view and menus are made here,
        /// so a handler runs only if it is wired up in this method.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.search_txtbox = new MetroSuite.MetroTextbox();
            this.pasteFromClipboard_btn = new MetroSuite.MetroButton();
            this.infoBalloon = new MetroSuite.MetroBalloon();
            this.allModels_lv = new System.Windows.Forms.ListView();
            this.model_lv_name = new System.Windows.Forms.ColumnHeader();
            this.model_lv_hashDecimal = new System.Windows.Forms.ColumnHeader();
            this.model_lv_hashHexaDecimal = new System.Windows.Forms.ColumnHeader();
            this.found_lbl = new MetroSuite.MetroLabel();
            this.main_menuStrip = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToUseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loading_pgrsbar = new System.Windows.Forms.ProgressBar();
            this.metroStatusStrip1 = new MetroSuite.MetroStatusStrip();
            this.status_lbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.accept_btn = new System.Windows.Forms.Button();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.main_menuStrip.SuspendLayout();
            this.metroStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // search_txtbox
            // 
            this.search_txtbox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.search_txtbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.search_txtbox.BorderColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.search_txtbox.DefaultColor = System.Drawing.Color.White;
            this.search_txtbox.DisabledColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.search_txtbox.HideSelection = false;
            this.search_txtbox.HoverColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.search_txtbox.Location = new System.Drawing.Point(157, 49);
            this.search_txtbox.Name = "search_txtbox";
            this.search_txtbox.PasswordChar = '\0';
            this.search_txtbox.Size = new System.Drawing.Size(448, 23);
            this.search_txtbox.TabIndex = 2;
            this.search_txtbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_txtbox.Watermark = "Search for Model name or model hash";
            this.search_txtbox.KeyDown += new MetroSuite.MetroTextbox.KeyDownEventHandler(this.search_txtbox_KeyDown);
            this.search_txtbox.TextChanged += new System.EventHandler(this.search_txtbox_TextChanged);
            // 
            // pasteFromClipboard_btn
            // 
            this.pasteFromClipboard_btn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pasteFromClipboard_btn.BackColor = System.Drawing.Color.Transparent;
            this.pasteFromClipboard_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pasteFromClipboard_btn.BorderColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.pasteFromClipboard_btn.DefaultColor = System.Drawing.Color.White;
            this.pasteFromClipboard_btn.DisabledColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pasteFromClipboard_btn.DrawBorder = false;
            this.pasteFromClipboard_btn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.pasteFromClipboard_btn.HoverColor = System.Drawing.Color.White;
            this.pasteFromClipboard_btn.Icon = global::GTAIVModelFinder.Properties.Resources.twotone_content_paste_black;
            this.pasteFromClipboard_btn.Location = new System.Drawing.Point(606, 49);
            this.pasteFromClipboard_btn.Name = "pasteFromClipboard_btn";
            this.pasteFromClipboard_btn.PressedColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.pasteFromClipboard_btn.RoundingArc = 23;
            this.pasteFromClipboard_btn.Size = new System.Drawing.Size(31, 23);
            this.pasteFromClipboard_btn.TabIndex = 3;
            this.pasteFromClipboard_btn.Click += new System.EventHandler(this.pasteFromClipboard_btn_Click);
            this.pasteFromClipboard_btn.MouseEnter += new System.EventHandler(this.pasteFromClipboard_btn_MouseEnter);
            // 
            // infoBalloon
            // 
            this.infoBalloon.AutoStyle = false;
            this.infoBalloon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.infoBalloon.BalloonText = "";
            this.infoBalloon.BorderColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.infoBalloon.DefaultColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.infoBalloon.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.infoBalloon.ForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.infoBalloon.HasTriangle = false;
            this.infoBalloon.Location = new System.Drawing.Point(12, 27);
            this.infoBalloon.Name = "infoBalloon";
            this.infoBalloon.Size = new System.Drawing.Size(75, 23);
            this.infoBalloon.Style = MetroSuite.Design.Style.Light;
            this.infoBalloon.TabIndex = 4;
            this.infoBalloon.TabStop = false;
            this.infoBalloon.Visible = false;
            // 
            // allModels_lv
            // 
            this.allModels_lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.allModels_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.model_lv_name,
            this.model_lv_hashDecimal,
            this.model_lv_hashHexaDecimal});
            this.allModels_lv.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.allModels_lv.FullRowSelect = true;
            this.allModels_lv.HideSelection = false;
            this.allModels_lv.Location = new System.Drawing.Point(12, 78);
            this.allModels_lv.MultiSelect = false;
            this.allModels_lv.Name = "allModels_lv";
            this.allModels_lv.Size = new System.Drawing.Size(770, 402);
            this.allModels_lv.TabIndex = 5;
            this.allModels_lv.UseCompatibleStateImageBehavior = false;
            this.allModels_lv.View = System.Windows.Forms.View.Details;
            this.allModels_lv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.allModels_lv_MouseDown);
            // 
            // model_lv_name
            // 
            this.model_lv_name.Text = "Model name";
            this.model_lv_name.Width = 308;
            // 
            // model_lv_hashDecimal
            // 
            this.model_lv_hashDecimal.Text = "Hash decimal";
            this.model_lv_hashDecimal.Width = 220;
            // 
            // model_lv_hashHexaDecimal
            // 
            this.model_lv_hashHexaDecimal.Text = "Hash hexadecimal";
            this.model_lv_hashHexaDecimal.Width = 196;
            // 
            // found_lbl
            // 
            this.found_lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.found_lbl.BackColor = System.Drawing.Color.Transparent;
            this.found_lbl.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.found_lbl.ForeColor = System.Drawing.Color.Red;
            this.found_lbl.Location = new System.Drawing.Point(157, 26);
            this.found_lbl.Name = "found_lbl";
            this.found_lbl.Size = new System.Drawing.Size(480, 20);
            this.found_lbl.TabIndex = 6;
            this.found_lbl.Text = "Nothing was found";
            this.found_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // main_menuStrip
            // 
            this.main_menuStrip.BackColor = System.Drawing.Color.White;
            this.main_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.main_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.main_menuStrip.Name = "main_menuStrip";
            this.main_menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.main_menuStrip.Size = new System.Drawing.Size(794, 24);
            this.main_menuStrip.TabIndex = 7;
            this.main_menuStrip.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.websiteToolStripMenuItem,
            this.toolStripSeparator1,
            this.howToUseToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // howToUseToolStripMenuItem
            // 
            this.howToUseToolStripMenuItem.Name = "howToUseToolStripMenuItem";
            this.howToUseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.howToUseToolStripMenuItem.Text = "How to use";
            this.howToUseToolStripMenuItem.Click += new System.EventHandler(this.howToUseToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // loading_pgrsbar
            // 
            this.loading_pgrsbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.loading_pgrsbar.Location = new System.Drawing.Point(0, 486);
            this.loading_pgrsbar.MarqueeAnimationSpeed = 10;
            this.loading_pgrsbar.Name = "loading_pgrsbar";
            this.loading_pgrsbar.Size = new System.Drawing.Size(794, 2);
            this.loading_pgrsbar.TabIndex = 8;
            this.loading_pgrsbar.Visible = false;
            // 
            // metroStatusStrip1
            // 
            this.metroStatusStrip1.DefaultColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.metroStatusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.metroStatusStrip1.ForeColor = System.Drawing.Color.Black;
            this.metroStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_lbl});
            this.metroStatusStrip1.Location = new System.Drawing.Point(0, 488);
            this.metroStatusStrip1.Name = "metroStatusStrip1";
            this.metroStatusStrip1.Size = new System.Drawing.Size(794, 22);
            this.metroStatusStrip1.TabIndex = 9;
            this.metroStatusStrip1.Text = "metroStatusStrip1";
            // 
            // status_lbl
            // 
            this.status_lbl.BackColor = System.Drawing.Color.Transparent;
            this.status_lbl.ForeColor = System.Drawing.Color.White;
            this.status_lbl.Name = "status_lbl";
            this.status_lbl.Size = new System.Drawing.Size(39, 17);
            this.status_lbl.Text = "Status";
            // 
            // accept_btn
            // 
            this.accept_btn.Location = new System.Drawing.Point(12, 49);
            this.accept_btn.Name = "accept_btn";
            this.accept_btn.Size = new System.Drawing.Size(88, 23);
            this.accept_btn.TabIndex = 10;
            this.accept_btn.Text = "shit button...";
            this.accept_btn.UseVisualStyleBackColor = true;
            this.accept_btn.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fileToolStripMenuItem.Text = "Menu";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.websiteToolStripMenuItem.Text = "Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // Main
            // 
            this.AcceptButton = this.accept_btn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 510);
            this.Controls.Add(this.accept_btn);
            this.Controls.Add(this.loading_pgrsbar);
            this.Controls.Add(this.found_lbl);
            this.Controls.Add(this.allModels_lv);
            this.Controls.Add(this.infoBalloon);
            this.Controls.Add(this.pasteFromClipboard_btn);
            this.Controls.Add(this.search_txtbox);
            this.Controls.Add(this.main_menuStrip);
            this.Controls.Add(this.metroStatusStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.main_menuStrip;
            this.MinimumSize = new System.Drawing.Size(547, 418);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grand Theft Auto IV Model Finder";
            this.Load += new System.EventHandler(this.Main_Load);
            this.main_menuStrip.ResumeLayout(false);
            this.main_menuStrip.PerformLayout();
            this.metroStatusStrip1.ResumeLayout(false);
            this.metroStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
