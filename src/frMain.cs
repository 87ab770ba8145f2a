/*
 * Loads one or more scenario data sets in the background, lists them in a tree on the left and
 * shows a chart page for the selected scenario on the right. Load builds the toolbar and status
 * strip in code and may swap in a newer executable. Shown then starts lsLoadData, which fills gCD
 * one scenario at a time, shows the first scenario as soon as it is ready and keeps the status bar
 * updated. Tree selection, the page combo and the filter combos all write into the shared fields
 * gWkScenario, gWkChartPage and gWkFilter, then call lsChartPageLoad, which reuses a cached page
 * layout or builds a new one. The copy menu reads the same fields and puts tab-separated text for
 * the active or the checked scenarios on the clipboard. Toolbar and status items are found again
 * by the Name strings given when they are created, so those names must stay in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using RenbeDex.Properties;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using static RenbeDex.cWkOuputFilterLib;
using System.Drawing.Imaging;
using System.Diagnostics;

namespace RenbeDex
{
    public partial class frMain : Form
    {
        #region private_vars

        /// <summary>
        /// Page layout now shown in the right panel. The same instance is stored in the scenario's
        /// page cache, so it is put back when that page and filter come round again.
        /// </summary>
        TableLayoutPanel gTlp = null;
        /// <summary>
        /// Stays null until the first scenario has loaded. The page combo, the filter combos and
        /// the tree selection handler all test for null, so their events during start-up, such as
        /// setting a combo's initial text, load no page.
        /// </summary>
        cChartCollection gCC = null;
        /// <summary>
        /// All loaded scenarios, keyed by scenario name. lsLoadData replaces it with a new
        /// collection on every load. The copy buttons check ContainsKey(gWkScenario) before reading
        /// from it.
        /// </summary>
        cChartDataCollectionScenarios gCD = null;
        /// <summary>
        /// Active chart page. It starts as Harvest, the same value the page combo is given as its
        /// first text.
        /// </summary>
        emWkChartPage gWkChartPage = emWkChartPage.Harvest;
        /// <summary>
        /// Active filter, changed in place by the five filter combos. Together with gWkChartPage it
        /// forms the page cache key. A clone of it is handed to the chart builder, so later changes
        /// here don't alter a page that is already built.
        /// </summary>
        cWkOutputFilterSet gWkFilter = new cWkOutputFilterSet(emWkMUs.MUALL, emWkEUs.NDRALL, emTriadZones.NULL, emLandbase.NULL, emPNVs.NULL);
        /// <summary>
        /// Name of the active scenario. It is empty until lsLoadChartDataView picks one, and tree
        /// selection updates it afterwards.
        /// </summary>
        string gWkScenario = "";
        /// <summary>
        /// Set while lsChartPageLoad runs. Combo events raised by its own filter refresh then
        /// return at once, instead of starting a second page load in the middle of the first.
        /// </summary>
        bool chartsLoading = false;
        #endregion private_vars


        /// <summary>
        /// Creates the designer controls and subscribes to a static progress event. Because the
        /// event is static, it holds a reference to this form for as long as the type lives.
        /// </summary>
        public frMain()
        {
            InitializeComponent();
            // Subscribe to the ProgressUpdated event for status bar feedback
            cChartDataCollectionScenarios.ProgressUpdated += UpdateMainStatusBar;
        }

        /// <summary>
        /// Shows a status message and, optionally, a progress value. It can be reached from the
        /// progress event on worker threads, so all control access goes through Invoke, which runs
        /// the delegate on the window thread and waits for it. When useProgressBar is false, the
        /// bar is hidden and reset to 0, so the -1 that callers pass in that case is never written
        /// to the bar. When it is true, progress must lie in the bar's range, 0 to 100 by default,
        /// or setting Value throws.
        /// </summary>
        public void UpdateMainStatusBar(string StatusMessage, bool useProgressBar, int progress)
        {
            this.Invoke(new Action(() =>
            {
                // Both items are looked up by the names given in lsInitStatusStrip, so this works
                // only once that method has run in Load.
                ToolStripStatusLabel tsssMain = ssMain.Items["tsslMain2"] as ToolStripStatusLabel;
                ToolStripProgressBar tspbMain = ssMain.Items["tspbMain"] as ToolStripProgressBar;

                tsssMain.Text = StatusMessage;
                if (useProgressBar)
                {
                    tspbMain.Visible = true;
                    tspbMain.Value = progress;
                }
                else
                {
                    tspbMain.Visible = false;
                    tspbMain.Value = 0;
                }
                // Forces an immediate repaint of the whole form, so the text and bar appear even
                // while the window thread is busy with loading work.
                Refresh();
            }));
        }


        #region form_events

        /// <summary>
        /// Runs before the form is first shown. It sets the working size, builds the toolbar and
        /// status strip, then checks for an updated executable.
        /// </summary>
        private void frMain_Load(object sender, EventArgs e)
        {
            Console.WriteLine("In Debug Mode.....");

            Clipboard.Clear();
            // These sizes replace the 792 by 523 client size set in the designer.
            Width = 1200;
            Height = 900;
            // The toolbar and status items must exist before lsLoadData and the status updates
            // run, because both look them up by name.
            lsInitToolStrip();
            lsInitStatusStrip();

            // May end the process. If a newer executable is found and the user accepts, the file
            // is swapped and the program restarted, and nothing after this call runs.
            lsUpdateApp();
        }

        /// <summary>
        /// Starts loading once the window is visible, so the status strip can show progress. The
        /// returned task is not awaited: this handler returns at the first await, and the load
        /// carries on through later continuations on the window thread.
        /// </summary>
        private void frMain_Shown(object sender, EventArgs e)
        {
            lsLoadData(false);
        }

        /// <summary>
        /// Builds a new gCD from the scenarios found on disk. It returns true when every scenario
        /// is processed, or false if one fails to load. With reloadData true, a scenario whose name
        /// and input CSV files match one in the previous collection is reused instead of read
        /// again. Each read runs on a thread-pool task and is awaited, so the window stays
        /// responsive and control returns here on the window thread between scenarios. The first
        /// scenario sets up the chart view; later ones only enable their tree node.
        /// </summary>
        private async Task<bool> lsLoadData(bool reloadData)
        {
            // Toolbar and panels are disabled while loading. No button or combo can act on the
            // half-filled collection until the first scenario is shown.
            tsMain.Enabled = false;
            scMain.Enabled = false;
            // This message goes to the first status label; progress text goes to the second label
            // through UpdateMainStatusBar.
            ssMain.Items["tsslMain"].Text = "Loading CSV Files...";

            Cursor.Current = Cursors.WaitCursor;

            // Load the CSV data into matrices
            cChartDataCollectionScenarios gCD_prev = reloadData ? gCD : null;
            // From here on, the previous collection is reachable only through gCD_prev. All other
            // code now sees the new collection, which is still empty.
            gCD = new cChartDataCollectionScenarios();

            // Get a list of the scenario sub directories, containing a daldevelGraphics.csv file
            gCD.ScenAtts = cChartDataHelper.getScenariosToLoad();

            // ScenList is read after ScenAtts is assigned. With zero scenarios the loop is
            // skipped, and the cnt == 0 branch below handles that case.
            int cnt = gCD.ScenList.Count;
            for (var i = 0; i < cnt; i++)
            {
                cChartDataScenarioLoadAtts scen = gCD.ScenList[i];
                // Example: with three scenarios, i = 0 and a scenario named root of type
                // RegionalMergeCsvBy3, desc is " Scenario(1of3): root[merg:east,cent,west]...".
                // With a single scenario, the count part is left out.
                string desc = " Scenario" + (cnt > 1 ? string.Format("({0}of{1})", i + 1, cnt) : "") 
                    + ": " + scen.ScenName
                    + (scen.ScenType == emLoadScenType.RegionalMergeCsvBy3 ? "[merg:east,cent,west]" : "")
                    + (scen.ScenType == emLoadScenType.OwnerMergeCsvBy2 ? "[merg:crn,prv]" : "")
                    + "...";
                // Progress is the share of scenarios already finished, cut down to an int. For cnt
                // = 3 it shows 0, 33 and 66, so 100 is never shown before the bar is hidden at the
                // end.
                UpdateMainStatusBar(desc, true, (int)((float)i / cnt * 100f));

                // Check if scenario data already exists in the previous dataset
                if (reloadData
                    && gCD_prev != null
                    && gCD_prev.ContainsKey(scen.ScenName)
                    && gCD_prev[scen.ScenName].ScenAtts.HasSameInputCsvFiles(scen.CsvPaths)
                    )
                {
                    // The scenario object already loaded in the previous collection goes into the
                    // new one, together with its chart page cache.
                    gCD.Add(scen.ScenName, gCD_prev[scen.ScenName]);
                }
                else
                {
                    // On failure the error is shown and the method returns false. Scenarios added
                    // before the failure stay in gCD. scMain is left as it is, which means still
                    // disabled if the first scenario failed.
                    try
                    {
                        // Run the data load for each scenario in a new task; the result is added
                        // here, on the window's thread, which also reads gCD.
                        gCD.Add(scen.ScenName, await Task.Run(() => cChartDataHelper.loadData(scen)));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Clear the load status and keep the toolbar on, so a refresh can try again.
                        tsMain.Enabled = true;
                        UpdateMainStatusBar("", false, -1);
                        ssMain.Items["tsslMain"].Text = "";
                        return false;
                    }
                }

                // Load the first scenario into the chart page.
                if (i == 0)
                {
                    // Load Chart Data View
                    lsLoadChartDataView();

                    // Init Chart Collection, so we can load the Harvest Chart Page
                    gCC = new cChartCollection();

                    // Load Chart Page
                    lsChartPageLoad();

                    // Enable the toolbar and tree view
                    tsMain.Enabled = true;
                    // From here on the user can browse the first scenario while the rest load,
                    // because each later await hands control back to the window.
                    scMain.Enabled = true;
                }
                else
                {
                    // Check the treeview node for the new data
                    gCD.treeviewEnable(scen.ScenName);
                }
            }

            // With no scenario found the chart view was never loaded: it says so, and the
            // toolbar stays on for a refresh.
            if (cnt == 0)
            {
                // With gCD empty, lsLoadChartDataView only shows its no-files message and returns.
                // The tree panel stays disabled, while the toolbar is switched on.
                lsLoadChartDataView();
                tsMain.Enabled = true;
            }

            // Clear the progress bar
            UpdateMainStatusBar("", false, -1);
            // Clears the load message that was written to the first label at the start.
            ssMain.Items["tsslMain"].Text = "";

            // Reached after every scenario has been processed, including the case where there were
            // none.
            return true;
        }

        /// <summary>
        /// Shows the page named by gWkChartPage for scenario gWkScenario, filtered by gWkFilter, in
        /// the right panel. It first narrows the filter lists to the scenario. It then takes the
        /// page from the scenario's recent-page cache, using the key GetChartPageKey builds from
        /// filter and page, or builds it with gCC and stores it. gCC must exist and gWkScenario
        /// must be a key of gCD. Finally it shows or hides each filter group as the page's library
        /// entry allows, and writes the scenario and working folder into the title and status bar.
        /// </summary>
        private void lsChartPageLoad()
        {
            // Reentrant calls are dropped. The combo text changes made by lsUpdateDataFilterScope
            // below raise SelectedIndexChanged, and those handlers store the new filter value and
            // call back here.
            if (chartsLoading)
                return;
            if (gCD.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The flag is set before the filter refresh, so those nested calls return at once.
                // Their filter values are already in gWkFilter when the cache key below is
                // computed.
                chartsLoading = true;

                try
                {
                    lsUpdateDataFilterScope();

                    // If chart page already loaded & filter is the same then just load from data's recent chartpage cache
                    if (gCD[gWkScenario].RecentChartPageCache.ContainsKey(gCD[gWkScenario].GetChartPageKey(gWkFilter, gWkChartPage)))
                    {
                        // Cache hit: the layout instance shown before is reused, so a page is
                        // built only once per scenario, page and filter.
                        gTlp = gCD[gWkScenario].RecentChartPageCache[gCD[gWkScenario].GetChartPageKey(gWkFilter, gWkChartPage)];
                    }
                    else
                    {
                        // The filter is cloned, so the built page keeps the values it was built
                        // with even after gWkFilter changes.
                        gTlp = gCC.getChartsInTableLayoutSample(gWkChartPage, gCD, gWkScenario, gWkFilter.Clone());
                        // The key was just found missing, so this Add cannot hit a duplicate.
                        gCD[gWkScenario].RecentChartPageCache.Add(gCD[gWkScenario].GetChartPageKey(gWkFilter, gWkChartPage), gTlp);
                    }

                    // Add the Table Layout control into 'right' side of the split container panel 
                    scMain.Panel2.Controls.Clear();
                    // Clearing Panel2 removes the previous layout without disposing it, so cached
                    // layouts can be added again later.
                    scMain.Panel2.Controls.Add(gTlp);

                    //Check if there are controls to show based on Chart Page
                    bool showMuFilter = cWkChartPageLib.dict[gWkChartPage].AllowMuFilter;
                    tsMain.Items["tsspFilterMngtUnit"].Visible = showMuFilter;
                    tsMain.Items["tslbFilterMngtUnit"].Visible = showMuFilter;
                    tsMain.Items["tscbFilterMngtUnit"].Visible = showMuFilter;

                    bool showEuFilter = cWkChartPageLib.dict[gWkChartPage].AllowEuFilter;
                    tsMain.Items["tsspFilterEcoUnit"].Visible = showEuFilter;
                    tsMain.Items["tslbFilterEcoUnit"].Visible = showEuFilter;
                    tsMain.Items["tscbFilterEcoUnit"].Visible = showEuFilter;

                    bool showTzFilter = cWkChartPageLib.dict[gWkChartPage].AllowTriadZoneFilter;
                    tsMain.Items["tsspFilterTriad"].Visible = showTzFilter;
                    tsMain.Items["tslbFilterTriad"].Visible = showTzFilter;
                    tsMain.Items["tscbFilterTriad"].Visible = showTzFilter;

                    bool showLbFilter = cWkChartPageLib.dict[gWkChartPage].AllowLandbaseFilter;
                    tsMain.Items["tsspFilterLandbase"].Visible = showLbFilter;
                    tsMain.Items["tslbFilterLandbase"].Visible = showLbFilter;
                    tsMain.Items["tscbFilterLandbase"].Visible = showLbFilter;

                    bool showPvFilter = cWkChartPageLib.dict[gWkChartPage].AllowPnvFilter;
                    tsMain.Items["tsspFilterPnv"].Visible = showPvFilter;
                    tsMain.Items["tslbFilterPnv"].Visible = showPvFilter;
                    tsMain.Items["tscbFilterPnv"].Visible = showPvFilter;

                    // Update Title and Status bar Message
                    this.Text = this.Text.Split('[')[0].Trim() + "  [active scenario: " + gWkScenario + "] [path:" + Directory.GetCurrentDirectory().ToLower() + "]";
                    // The folder shown is the working directory, lower-cased. It is also where the
                    // screen grab file is written and the folder passed to the header copy items.
                    ssMain.Items["tsslActiveScenarioName"].Text = "Active Scenario: " + gWkScenario + " [Path:" + Directory.GetCurrentDirectory().ToLower() + "]";

                }
                catch (Exception ex)
                {
                    // Clear the chart panel if there's an error loading the new chart page
                    scMain.Panel2.Controls.Clear();
                    // After a failure the panel stays empty and the page name and message are
                    // shown. chartsLoading is cleared below in both the success and failure cases.
                    MessageBox.Show(string.Format("Failed to load Page '{0}':\n\n{1}", gWkChartPage, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reset after the try/catch, so a failed build doesn't block later page loads.
                chartsLoading = false;
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // An empty collection gets this message and no page; the flag and cursor are left
                // untouched on this path.
                MessageBox.Show("No Scenarios Found to Load", this.Text);
            }

        }

        /// <summary>
        /// Prepares the left panel. It picks the active scenario, refreshes the filter lists,
        /// selects the scenario's node in the tree taken from gCD, wires the tree's select and
        /// check handlers, and puts the tree into Panel1. lsLoadData calls it after the first
        /// scenario is in gCD and before gCC is created. The select handler loads a chart page only
        /// once gCC exists.
        /// </summary>
        private void lsLoadChartDataView()
        {
            Cursor.Current = Cursors.WaitCursor;

            // With no data, only the message is shown and the tree panel is left as it was.
            if (gCD.Count == 0)
            {
                MessageBox.Show("Error: No 'daldevelGraphics.csv' Files Found to Load.", this.Text);
                return;
            }

            // Bind treeview to first node cChartData scenario
            if (!gCD.Keys.Contains(gWkScenario)) { if (gCD.Keys.Contains("root")) gWkScenario = "root"; else gWkScenario = gCD.Keys.First<string>(); }
            // The choice made just above keeps the current scenario when it exists in the new
            // data, as on a refresh. Otherwise it takes root, and failing that the first key in
            // gCD's order. The filter lists are then narrowed to that scenario.
            lsUpdateDataFilterScope();

            // Initialize the scenario treeview 
            cTreeView tvScens = gCD.TreeViewOfScenarios;
            // An empty tree keeps gWkScenario as chosen above.
            if (tvScens.Nodes.Count > 0)
            {
                // Find matches node keys (the Name property) and searches child nodes as well.
                // When no node has that key, the first top-level node's text becomes the active
                // scenario.
                var par = tvScens.Nodes.Find(gWkScenario, true);
                if (par != null && par.Count() > 0) { tvScens.SelectedNode = par[0]; } else
                {
                    gWkScenario = tvScens.Nodes[0].Text;
                    // This selection happens before the AfterSelect handler is attached below, so
                    // it doesn't load a chart page.
                    tvScens.SelectedNode = tvScens.Nodes[0];

                };
            }

            // Runs when a scenario node is selected. A node whose text has no entry in gCD, such
            // as a scenario still loading, changes gWkScenario but loads no page. Afterwards the
            // node is checked, which raises AfterCheck.
            TreeViewEventHandler tveh_scenario_changed = (s, e) =>
            {
                // While the tree's SupressNodeProcessing flag is set, both handlers do nothing, so
                // code can change nodes in bulk.
                if (s is cTreeView tv && !tv.SupressNodeProcessing)
                {
                    //Ensure that the node is selected;
                    if (tv.SelectedNode != e.Node)
                        tv.SelectedNode = e.Node;

                    // BeginUpdate and EndUpdate hold back repainting of the tree while the page
                    // loads and the check box changes.
                    tv.BeginUpdate();

                    //Load Chart Page for new Woodstock scenario
                    gWkScenario = tv.SelectedNode.Text;
                    // gCC is null only before the first scenario has been shown.
                    if (gCC != null &&
                        gWkScenario != "" &&
                        gCD.Keys.Contains(gWkScenario)
                        )
                    {
                        lsChartPageLoad();
                    }

                    //Ensure that the selected node is checked.
                    if (!e.Node.Checked)
                        e.Node.Checked = true;


                    tv.EndUpdate();
                }
            };
            tvScens.AfterSelect += tveh_scenario_changed;

            // When exactly Ctrl is held (Ctrl plus another modifier doesn't count), checking or
            // unchecking one node gives every other top-level node the same state. Child nodes are
            // not visited. The suppress flag is set during the loop, so the AfterCheck events
            // those changes raise do nothing.
            TreeViewEventHandler tveh_cb_changed = (s, e) =>
            {
                    // Check all the other nodes if the 'Ctrl' key is down.
                    if (ModifierKeys == Keys.Control && s is cTreeView tv1 && !tv1.SupressNodeProcessing)
                    {
                        tv1.SupressNodeProcessing = true;
                        foreach (TreeNode tn in tv1.Nodes)
                        {
                            if (tn != e.Node &&
                                !tn.Checked.Equals(e.Node.Checked)
                                )
                            {
                                tn.Checked = e.Node.Checked;
                            }
                        }
                        // Cleared again so that later single clicks are handled normally.
                        tv1.SupressNodeProcessing = false;
                    }
            };
            tvScens.AfterCheck += tveh_cb_changed;

            // Add the scenario treeview to the left side panel (splitcontainer panel1) 
            scMain.Panel1.Controls.Clear();
            // Panel1 is emptied first, so on a reload any tree already in the panel is removed
            // before this one is added.
            scMain.Panel1.Controls.Add(tvScens);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Narrows the Ecological Unit and Management Unit combos to the codes seen in the active
        /// scenario, in the order of the filter library lists. It keeps the current choice when
        /// that choice is still offered, and otherwise selects the first entry. It indexes gCD with
        /// gWkScenario, so the active scenario must be loaded. A combo is left unchanged when the
        /// scenario records no codes for it.
        /// </summary>
        private void lsUpdateDataFilterScope()
        {
            // reset the eco filter drop to 'base EU's'
            ToolStripComboBox tscbFilterEcoUnit = tsMain.Items["tscbFilterEcoUnit"] as ToolStripComboBox;
            // The Items.Count > 0 test skips a combo that lsInitToolStrip_Filters has not filled
            // yet.
            if (tscbFilterEcoUnit != null && tscbFilterEcoUnit.Items.Count > 0 && gCD[gWkScenario].ScenAtts.Th1EuObs.Count > 0)
            {
                // The old selection is saved before Clear empties both the list and its text.
                string tmpSelText = tscbFilterEcoUnit.Text;
                tscbFilterEcoUnit.Items.Clear();

                foreach (string eu in cWkOuputFilterLib.EUs())
                {
                    // Example: library order A, B, C and observed codes {C, A} give the list A, C.
                    // A previous choice of B is no longer offered, so A becomes the selection.
                    if (gCD[gWkScenario].ScenAtts.Th1EuObs.Contains(eu))
                    {
                        tscbFilterEcoUnit.Items.Add(eu);
                    }
                }

                if (tscbFilterEcoUnit.Items.Contains(tmpSelText))
                {
                    // Setting Text selects the matching item, which raises SelectedIndexChanged.
                    // The handler stores the value in gWkFilter and calls lsChartPageLoad, which
                    // returns at once when called during a page load.
                    tscbFilterEcoUnit.Text = tmpSelText;
                }
                else
                {  // Our default selection for the 2nd data filter drop down is the first Eco Unit
                    tscbFilterEcoUnit.Text = tscbFilterEcoUnit.Items[0].ToString();
                }
            }

            // reset the mu filter drop to 'base mu's'
            ToolStripComboBox tscbFilterMngtUnit = tsMain.Items["tscbFilterMngtUnit"] as ToolStripComboBox;
            // Same steps as above for the Management Unit combo, using the Th2 code set.
            if (tscbFilterMngtUnit != null && tscbFilterMngtUnit.Items.Count > 0 && gCD[gWkScenario].ScenAtts.Th2MuObs.Count > 0)
            {
                string tmpSelText = tscbFilterMngtUnit.Text;
                tscbFilterMngtUnit.Items.Clear();

                foreach (string mu in cWkOuputFilterLib.MUs())
                {
                    if (gCD[gWkScenario].ScenAtts.Th2MuObs.Contains(mu))
                    {
                        tscbFilterMngtUnit.Items.Add(mu);
                    }
                }

                if (tscbFilterMngtUnit.Items.Contains(tmpSelText))
                {
                    tscbFilterMngtUnit.Text = tmpSelText;
                }
                else
                {  // Our default selection for the 1st data filter drop down is the first Management Unit
                    tscbFilterMngtUnit.Text = tscbFilterMngtUnit.Items[0].ToString();
                }
            }
        }

        #endregion form_events


        #region menu_and_status_functions

        /// <summary>
        /// The order of these calls sets the left-to-right order of the toolbar, with the filter
        /// groups last.
        /// </summary>
        private void lsInitToolStrip()
        {
            lsInitToolStrip_base();

            lsInitToolStrip_DataCopy();

            lsInitToolStrip_ChartPage();

            lsInitToolStrip_Filters();
        }

        private void lsInitToolStrip_base()
        {
            // This button copies the window as an image to the clipboard and also saves it as
            // screenGrab.png in the working directory.
            ToolStripButton tsbnScreenShot = new ToolStripButton("Screen Shot: Capture Window to Clipboard as Image");
            tsbnScreenShot.Name = "tsbnScreenShotToClipboard";
            tsbnScreenShot.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbnScreenShot.Image = Resources.imageArrow;
            tsbnScreenShot.Click += (s, e) =>
            {
                // The bitmap has the window's full size. Parts of the window that lie off its
                // screen are not copied and stay blank.
                using (Bitmap bmp = new Bitmap(this.Width, this.Height))
                {
                    // Take a snapshot of the whole window from the screen, as far as it is on the screen
                    // (Mono's DrawToBitmap paints no child controls), and put it on the clipboard
                    using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(this.Location, Point.Empty, Rectangle.Intersect(this.Bounds, Screen.FromControl(this).Bounds).Size);
                    // The clipboard gets a copy: under Mono it holds the image itself until pasted.
                    Clipboard.SetImage(new Bitmap(bmp));
                    // The old file is deleted first, then the capture is written in its place.
                    if (File.Exists("screenGrab.png")) File.Delete("screenGrab.png");
                    bmp.Save("screenGrab.png", ImageFormat.Png);
                }
            };
            tsMain.Items.Add(tsbnScreenShot);

            // This button clears both panels and repaints so they show empty. It then reloads all
            // scenarios, reusing any that are unchanged.
            ToolStripButton tsbnRefreshData = new ToolStripButton("Refresh Chart Data");
            tsbnRefreshData.Name = "tsbnRefreshData";
            tsbnRefreshData.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbnRefreshData.Image = Resources.refresh_table;
            tsbnRefreshData.Click += async (s, e) =>
            {
                using (Bitmap bmp = new Bitmap(this.Width, this.Height))
                {
                    scMain.Panel1.Controls.Clear();
                    scMain.Panel2.Controls.Clear();
                    // Refresh paints the cleared panels before the load disables the toolbar and
                    // starts its work.
                    this.Refresh();

                    // Load the CSV file
                    await lsLoadData(true);
                }
            };
            tsMain.Items.Add(tsbnRefreshData);
        }

        /// <summary>
        /// Builds the copy drop-down. Every item checks that gCD holds the active scenario and
        /// shows a message otherwise. Most items ask a cChartDataCollection method for text and put
        /// it on the clipboard only when it is not empty, because Clipboard.SetText throws on an
        /// empty string.
        /// </summary>
        private void lsInitToolStrip_DataCopy()
        {
            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator());

            // Create the overall custom data copy split button to host custom data copy functions
            ToolStripSplitButton tsbnCustomDataCopy = new ToolStripSplitButton("CustomDataCopy");
            tsbnCustomDataCopy.Name = "tsbnCustomDataCopy";
            tsbnCustomDataCopy.ToolTipText = "Custom Data Copy Functions";
            tsbnCustomDataCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbnCustomDataCopy.Image = Resources.copy;
            tsbnCustomDataCopy.Visible = true;
            tsbnCustomDataCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbnCustomDataCopy.DropDownDirection = ToolStripDropDownDirection.BelowRight;
            tsbnCustomDataCopy.Width = 100;
            // Only the split button goes onto the toolbar; every copy item below is added to its
            // drop-down.
            tsMain.Items.Add(tsbnCustomDataCopy);

            #region Harvest_Summary_Table
            //hrv_sum_copy_FilterNone_noHdr
            ToolStripButton tsbnHrvSumCopy_FilterNone_noHdr = new ToolStripButton("CustomDataCopy_HrvSumTable_Triad_noHdr");
            // For each copy item, name and tooltip repeat the item's text.
            tsbnHrvSumCopy_FilterNone_noHdr.Name = tsbnHrvSumCopy_FilterNone_noHdr.Text;
            tsbnHrvSumCopy_FilterNone_noHdr.ToolTipText = tsbnHrvSumCopy_FilterNone_noHdr.Text;
            tsbnHrvSumCopy_FilterNone_noHdr.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone_noHdr.Checked = false;
            tsbnHrvSumCopy_FilterNone_noHdr.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone_noHdr.Enabled = true;
            tsbnHrvSumCopy_FilterNone_noHdr.Visible = true;
            tsbnHrvSumCopy_FilterNone_noHdr.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone_noHdr.Width = 200;
            tsbnHrvSumCopy_FilterNone_noHdr.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Gives the active scenario's table for the single MU now set in gWkFilter,
                    // with the first flag true and no header strings. The next group of three
                    // items repeats these calls with the first flag false.
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(true, new List<emWkMUs>() { gWkFilter.MU }, false, "", "");
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone_noHdr);

            //hrv_sum_copy_FilterNone_withHdr
            ToolStripButton tsbnHrvSumCopy_FilterNone_withHdr = new ToolStripButton("CustomDataCopy_HrvSumTable_Triad_withHdr");
            tsbnHrvSumCopy_FilterNone_withHdr.Name = tsbnHrvSumCopy_FilterNone_withHdr.Text;
            tsbnHrvSumCopy_FilterNone_withHdr.ToolTipText = tsbnHrvSumCopy_FilterNone_withHdr.Text;
            tsbnHrvSumCopy_FilterNone_withHdr.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone_withHdr.Checked = false;
            tsbnHrvSumCopy_FilterNone_withHdr.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone_withHdr.Enabled = true;
            tsbnHrvSumCopy_FilterNone_withHdr.Visible = true;
            tsbnHrvSumCopy_FilterNone_withHdr.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone_withHdr.Width = 200;
            tsbnHrvSumCopy_FilterNone_withHdr.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // In the header variant, the scenario name and the lower-cased working folder
                    // are passed for the header.
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(true, new List<emWkMUs>() { gWkFilter.MU }, true, gWkScenario, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone_withHdr);

            //hrv_sum_copy_FilterNone_withHdr_allBaseMUs
            ToolStripButton tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs = new ToolStripButton("CustomDataCopy_HrvSumTable_Triad_withHdr_allBaseMUs");
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Name = tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Text;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.ToolTipText = tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Text;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Checked = false;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Enabled = true;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Visible = true;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Width = 200;
            tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Get the base mus
                    List<string> xmus = cd.Values.Where(x => x.ThemeNumber == "_Th2").Select(x => x.ThemeCode).Distinct().ToList();
                    // Keeps the library MU entries flagged IsBase whose code string is among those
                    // values, in library order. Example: codes {M1, M2} with only M1 flagged
                    // IsBase give a one-entry list.
                    List<emWkMUs> xmus2 = cWkOuputFilterLib.MUdict.Values.Where(x => x.IsBase && xmus.Contains(x.CodeStr)).Select(x =>x.Code).ToList();
                    // This header variant covers every unit in that list, not only the one
                    // selected in the filter.
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(true, xmus2, true, gWkScenario, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone_withHdr_allBaseMUs);

            //separator
            tsbnCustomDataCopy.DropDown.Items.Add(new ToolStripSeparator());

            //hrv_sum_copy_FilterNone_noHdr
            ToolStripButton tsbnHrvSumCopy_FilterNone2_noHdr = new ToolStripButton("CustomDataCopy_HrvSumTable_noHdr");
            tsbnHrvSumCopy_FilterNone2_noHdr.Name = tsbnHrvSumCopy_FilterNone2_noHdr.Text;
            tsbnHrvSumCopy_FilterNone2_noHdr.ToolTipText = tsbnHrvSumCopy_FilterNone2_noHdr.Text;
            tsbnHrvSumCopy_FilterNone2_noHdr.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone2_noHdr.Checked = false;
            tsbnHrvSumCopy_FilterNone2_noHdr.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone2_noHdr.Enabled = true;
            tsbnHrvSumCopy_FilterNone2_noHdr.Visible = true;
            tsbnHrvSumCopy_FilterNone2_noHdr.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone2_noHdr.Width = 200;
            tsbnHrvSumCopy_FilterNone2_noHdr.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Same as the first item, but with the first flag false.
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(false, new List<emWkMUs>() { gWkFilter.MU }, false, "", "");
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone2_noHdr);

            //hrv_sum_copy_FilterNone_withHdr
            ToolStripButton tsbnHrvSumCopy_FilterNone2_withHdr = new ToolStripButton("CustomDataCopy_HrvSumTable_withHdr");
            tsbnHrvSumCopy_FilterNone2_withHdr.Name = tsbnHrvSumCopy_FilterNone2_withHdr.Text;
            tsbnHrvSumCopy_FilterNone2_withHdr.ToolTipText = tsbnHrvSumCopy_FilterNone2_withHdr.Text;
            tsbnHrvSumCopy_FilterNone2_withHdr.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone2_withHdr.Checked = false;
            tsbnHrvSumCopy_FilterNone2_withHdr.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone2_withHdr.Enabled = true;
            tsbnHrvSumCopy_FilterNone2_withHdr.Visible = true;
            tsbnHrvSumCopy_FilterNone2_withHdr.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone2_withHdr.Width = 200;
            tsbnHrvSumCopy_FilterNone2_withHdr.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Header variant of the second group, again passing the scenario name and
                    // lower-cased folder.
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(false, new List<emWkMUs>() { gWkFilter.MU }, true, gWkScenario, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);

                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone2_withHdr);

            //hrv_sum_copy_FilterNone_withHdr_allBaseMUs
            ToolStripButton tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs = new ToolStripButton("CustomDataCopy_HrvSumTable_withHdr_allBaseMUs");
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Name = tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Text;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.ToolTipText = tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Text;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.CheckOnClick = false;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Checked = false;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Image = Resources.copy;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Enabled = true;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Visible = true;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Width = 200;
            tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Get the root mus
                    List<string> xmus = cd.Values.Where(x => x.ThemeNumber == "_Th2").Select(x => x.ThemeCode).Distinct().ToList();
                    // As for the base list above, except the library entries must be flagged
                    // IsRootMU instead of IsBase.
                    List<emWkMUs> xmus2 = cWkOuputFilterLib.MUdict.Values.Where(x => x.IsRootMU && xmus.Contains(x.CodeStr)).Select(x => x.Code).ToList();
                    string tmp_str = cd.CustomDataCopyHrvSummaryTable(false, xmus2, true, gWkScenario, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHrvSumCopy_FilterNone2_withHdr_allRootMUs);
            #endregion Harvest_Summary_Table

            // Scenario_Summary_Table
            #region Scenario_Summary_Table

            //scenario_sum_copy_FilterNone_withHdr_all
            ToolStripButton tsbnScenarioSumCopy_FilterNone_withHdr_all = new ToolStripButton("CustomDataCopy_ScenSumTable_withHdr_all");
            // Unlike the items above, this summary is built by gCD across scenarios, for the unit
            // in gWkFilter.MU.
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Name = "CustomDataCopy_ScenSumTable_withHdr_all"; 
            tsbnScenarioSumCopy_FilterNone_withHdr_all.ToolTipText = "CustomDataCopy_ScenSumTable_withHdr_all";
            tsbnScenarioSumCopy_FilterNone_withHdr_all.CheckOnClick = false;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Checked = false;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Image = Resources.copy;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Enabled = true;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Visible = true;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Width = 200;
            tsbnScenarioSumCopy_FilterNone_withHdr_all.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    // Passes false as the middle argument; the next item is the same call with
                    // true.
                    string tmp_str = gCD.CustomDataCopyScenarioSummaryTable(gWkFilter.MU, false, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnScenarioSumCopy_FilterNone_withHdr_all);

            //scenario_sum_copy_FilterNone_withHdr_checked
            ToolStripButton tsbnScenarioSumCopy_FilterNone_withHdr_checked = new ToolStripButton("CustomDataCopy_ScenSumTable_withHdr_checked");
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Name = "CustomDataCopy_ScenSumTable_withHdr_checked";
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.ToolTipText = "CustomDataCopy_ScenSumTable_withHdr_checked";
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.CheckOnClick = false;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Checked = false;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Image = Resources.copy;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Enabled = true;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Visible = true;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Width = 200;
            tsbnScenarioSumCopy_FilterNone_withHdr_checked.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_str = gCD.CustomDataCopyScenarioSummaryTable(gWkFilter.MU, true, Directory.GetCurrentDirectory().ToLower());
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnScenarioSumCopy_FilterNone_withHdr_checked);
            #endregion Scenario_Summary_Table

            // WLB output box
            #region WLB_Output_Table

            // WLB output box
            tsbnCustomDataCopy.DropDown.Items.Add(new ToolStripSeparator());

            //wlb_copy_FilterNone_allBalance
            ToolStripButton tsbnWLBCopy_FilterNone_Hrv = new ToolStripButton("CustomDataCopy_WLB_Hrv");
            tsbnWLBCopy_FilterNone_Hrv.Name = "CustomDataCopy_WLB_Hrv";
            tsbnWLBCopy_FilterNone_Hrv.ToolTipText = "CustomDataCopy_WLB_Hrv";
            tsbnWLBCopy_FilterNone_Hrv.CheckOnClick = false;
            tsbnWLBCopy_FilterNone_Hrv.Checked = false;
            tsbnWLBCopy_FilterNone_Hrv.Image = Resources.copy;
            tsbnWLBCopy_FilterNone_Hrv.Enabled = true;
            tsbnWLBCopy_FilterNone_Hrv.Visible = true;
            tsbnWLBCopy_FilterNone_Hrv.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnWLBCopy_FilterNone_Hrv.Width = 200;
            tsbnWLBCopy_FilterNone_Hrv.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Produces text for the active scenario only; no filter value is passed.
                    string tmp_str = cd.CustomDataCopyWlbHrvGroup();
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnWLBCopy_FilterNone_Hrv);

            //wlb_copy_FilterNone_allBalance
            ToolStripButton tsbnWLBCopy_FilterNone_CC_p0 = new ToolStripButton("CustomDataCopy_Wlb_p0");
            tsbnWLBCopy_FilterNone_CC_p0.Name = "CustomDataCopy__Wlb_p0";
            tsbnWLBCopy_FilterNone_CC_p0.ToolTipText = "CustomDataCopy_Wlb_p0";
            tsbnWLBCopy_FilterNone_CC_p0.CheckOnClick = false;
            tsbnWLBCopy_FilterNone_CC_p0.Checked = false;
            tsbnWLBCopy_FilterNone_CC_p0.Image = Resources.copy;
            tsbnWLBCopy_FilterNone_CC_p0.Enabled = true;
            tsbnWLBCopy_FilterNone_CC_p0.Visible = true;
            tsbnWLBCopy_FilterNone_CC_p0.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnWLBCopy_FilterNone_CC_p0.Width = 200;
            tsbnWLBCopy_FilterNone_CC_p0.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // The values 0 and false are passed unchanged to CustomDataCopyWlb.
                    string tmp_str = cd.CustomDataCopyWlb(0, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnWLBCopy_FilterNone_CC_p0);
            #endregion 

            // HbyMU output box
            #region HbyMU_Output_Table

            //copy_FilterNone_SPBFbyMU_predcycle1
            ToolStripButton tsbnSPBFbyMUCopy_FilterNone_p1 = new ToolStripButton("CustomDataCopy_SPBFbyMU_p1");
            tsbnSPBFbyMUCopy_FilterNone_p1.Name = "CustomDataCopy_SPBFbyMU_p1";
            tsbnSPBFbyMUCopy_FilterNone_p1.ToolTipText = "CustomDataCopy_SPBFbyMU_p1";
            tsbnSPBFbyMUCopy_FilterNone_p1.CheckOnClick = false;
            tsbnSPBFbyMUCopy_FilterNone_p1.Checked = false;
            tsbnSPBFbyMUCopy_FilterNone_p1.Image = Resources.copy;
            tsbnSPBFbyMUCopy_FilterNone_p1.Enabled = true;
            tsbnSPBFbyMUCopy_FilterNone_p1.Visible = true;
            tsbnSPBFbyMUCopy_FilterNone_p1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnSPBFbyMUCopy_FilterNone_p1.Width = 200;
            tsbnSPBFbyMUCopy_FilterNone_p1.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // Each of the three group codes below gets two items, passing 1 and 8 as the
                    // second argument. The third argument is false in all six.
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.SPBF, 1, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnSPBFbyMUCopy_FilterNone_p1);

            //copy_FilterNone_SPBFbyMU_predcycle8
            ToolStripButton tsbnSPBFbyMUCopy_FilterNone_p8 = new ToolStripButton("CustomDataCopy_SPBFbyMU_p8");
            tsbnSPBFbyMUCopy_FilterNone_p8.Name = "CustomDataCopy_SPBFbyMU_p8";
            tsbnSPBFbyMUCopy_FilterNone_p8.ToolTipText = "CustomDataCopy_SPBFbyMU_p8";
            tsbnSPBFbyMUCopy_FilterNone_p8.CheckOnClick = false;
            tsbnSPBFbyMUCopy_FilterNone_p8.Checked = false;
            tsbnSPBFbyMUCopy_FilterNone_p8.Image = Resources.copy;
            tsbnSPBFbyMUCopy_FilterNone_p8.Enabled = true;
            tsbnSPBFbyMUCopy_FilterNone_p8.Visible = true;
            tsbnSPBFbyMUCopy_FilterNone_p8.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnSPBFbyMUCopy_FilterNone_p8.Width = 200;
            tsbnSPBFbyMUCopy_FilterNone_p8.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.SPBF, 8, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnSPBFbyMUCopy_FilterNone_p8);

            //copy_FilterNone_S_predcycle1
            ToolStripButton tsbnSbyMUCopy_FilterNone_p1 = new ToolStripButton("CustomDataCopy_SbyMU_p1");
            tsbnSbyMUCopy_FilterNone_p1.Name = "CustomDataCopy_SbyMU_p1";
            tsbnSbyMUCopy_FilterNone_p1.ToolTipText = "CustomDataCopy_SbyMU_p1";
            tsbnSbyMUCopy_FilterNone_p1.CheckOnClick = false;
            tsbnSbyMUCopy_FilterNone_p1.Checked = false;
            tsbnSbyMUCopy_FilterNone_p1.Image = Resources.copy;
            tsbnSbyMUCopy_FilterNone_p1.Enabled = true;
            tsbnSbyMUCopy_FilterNone_p1.Visible = true;
            tsbnSbyMUCopy_FilterNone_p1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnSbyMUCopy_FilterNone_p1.Width = 200;
            tsbnSbyMUCopy_FilterNone_p1.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.S, 1, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnSbyMUCopy_FilterNone_p1);

            //copy_FilterNone_S_predcycle8
            ToolStripButton tsbnSbyMUCopy_FilterNone_p8 = new ToolStripButton("CustomDataCopy_SbyMU_p8");
            tsbnSbyMUCopy_FilterNone_p8.Name = "CustomDataCopy_SbyMU_p8";
            tsbnSbyMUCopy_FilterNone_p8.ToolTipText = "CustomDataCopy_SbyMU_p8";
            tsbnSbyMUCopy_FilterNone_p8.CheckOnClick = false;
            tsbnSbyMUCopy_FilterNone_p8.Checked = false;
            tsbnSbyMUCopy_FilterNone_p8.Image = Resources.copy;
            tsbnSbyMUCopy_FilterNone_p8.Enabled = true;
            tsbnSbyMUCopy_FilterNone_p8.Visible = true;
            tsbnSbyMUCopy_FilterNone_p8.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnSbyMUCopy_FilterNone_p8.Width = 200;
            tsbnSbyMUCopy_FilterNone_p8.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    // The call and the clipboard step share one line here; the behaviour matches
                    // the other five items.
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.S, 8, false); if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnSbyMUCopy_FilterNone_p8);

            //copy_FilterNone_H_predcycle1
            ToolStripButton tsbnHbyMUCopy_FilterNone_p1 = new ToolStripButton("CustomDataCopy_HbyMU_p1");
            tsbnHbyMUCopy_FilterNone_p1.Name = "CustomDataCopy_HbyMU_p1";
            tsbnHbyMUCopy_FilterNone_p1.ToolTipText = "CustomDataCopy_HbyMU_p1";
            tsbnHbyMUCopy_FilterNone_p1.CheckOnClick = false;
            tsbnHbyMUCopy_FilterNone_p1.Checked = false;
            tsbnHbyMUCopy_FilterNone_p1.Image = Resources.copy;
            tsbnHbyMUCopy_FilterNone_p1.Enabled = true;
            tsbnHbyMUCopy_FilterNone_p1.Visible = true;
            tsbnHbyMUCopy_FilterNone_p1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHbyMUCopy_FilterNone_p1.Width = 200;
            tsbnHbyMUCopy_FilterNone_p1.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.H, 1, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHbyMUCopy_FilterNone_p1);

            //copy_FilterNone_H_predcycle8
            ToolStripButton tsbnHbyMUCopy_FilterNone_p8 = new ToolStripButton("CustomDataCopy_HbyMU_p8");
            tsbnHbyMUCopy_FilterNone_p8.Name = "CustomDataCopy_HbyMU_p8";
            tsbnHbyMUCopy_FilterNone_p8.ToolTipText = "CustomDataCopy_HbyMU_p8";
            tsbnHbyMUCopy_FilterNone_p8.CheckOnClick = false;
            tsbnHbyMUCopy_FilterNone_p8.Checked = false;
            tsbnHbyMUCopy_FilterNone_p8.Image = Resources.copy;
            tsbnHbyMUCopy_FilterNone_p8.Enabled = true;
            tsbnHbyMUCopy_FilterNone_p8.Visible = true;
            tsbnHbyMUCopy_FilterNone_p8.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnHbyMUCopy_FilterNone_p8.Width = 200;
            tsbnHbyMUCopy_FilterNone_p8.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    cChartDataCollection cd = gCD[gWkScenario];
                    string tmp_str = cd.CustomDataCopyHarvest(emSpeciesGroupCodes.H, 8, false);
                    if (tmp_str.Length > 0) Clipboard.SetText(tmp_str);
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnHbyMUCopy_FilterNone_p8);
            #endregion HbyMU_Output_Table

            // hpf data copy output table
            #region hpf_Output_Table 
            tsbnCustomDataCopy.DropDown.Items.Add(new ToolStripSeparator());

            //hpfDataCopy_hrv_h 
            ToolStripButton tsbnhpfDataCopy_hrv_h = new ToolStripButton("hpfDataCopy_hrv_h");
            tsbnhpfDataCopy_hrv_h.Name = tsbnhpfDataCopy_hrv_h.Text;
            tsbnhpfDataCopy_hrv_h.ToolTipText = tsbnhpfDataCopy_hrv_h.Text;
            tsbnhpfDataCopy_hrv_h.CheckOnClick = false;
            tsbnhpfDataCopy_hrv_h.Checked = false;
            tsbnhpfDataCopy_hrv_h.Image = Resources.copy;
            tsbnhpfDataCopy_hrv_h.Enabled = true;
            tsbnhpfDataCopy_hrv_h.Visible = true;
            tsbnhpfDataCopy_hrv_h.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_hrv_h.Width = 200;
            // Each hpf item builds one line per scenario whose tree node is checked, in gCD key
            // order, and joins the lines with "\n". A line is the button text without the
            // "hpfDataCopy_" prefix, a tab, the scenario name, a tab, then the scenario's values.
            // Example: with root and alt both checked, the lines start "hrv_h\troot\t" and
            // "hrv_h\talt\t".
            tsbnhpfDataCopy_hrv_h.Click += (s, e) =>
            {
                // The active-scenario test only confirms that data are loaded; the copy itself
                // covers every checked scenario.
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 

                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // s is the clicked ToolStripButton. ToolStripItem.ToString returns its
                            // Text, so the line label follows the button text.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].CustomDataCopyHarvest(emSpeciesGroupCodes.H, emSpeciesProductGroupCodes.ALL, gWkFilter.MU);
                        }
                    }

                    // When no scenario is checked, or none yields text, a fixed notice is put on
                    // the clipboard instead, so a later paste shows it rather than older content,
                    // and a warning is shown.
                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_hrv_h);

            //hpfDataCopy_hrv_spbf
            ToolStripButton tsbnhpfDataCopy_hrv_spbf = new ToolStripButton("hpfDataCopy_hrv_spbf");
            tsbnhpfDataCopy_hrv_spbf.Name = tsbnhpfDataCopy_hrv_spbf.Text;
            tsbnhpfDataCopy_hrv_spbf.ToolTipText = tsbnhpfDataCopy_hrv_spbf.Text;
            tsbnhpfDataCopy_hrv_spbf.CheckOnClick = false;
            tsbnhpfDataCopy_hrv_spbf.Checked = false;
            tsbnhpfDataCopy_hrv_spbf.Image = Resources.copy;
            tsbnhpfDataCopy_hrv_spbf.Enabled = true;
            tsbnhpfDataCopy_hrv_spbf.Visible = true;
            tsbnhpfDataCopy_hrv_spbf.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_hrv_spbf.Width = 200;
            tsbnhpfDataCopy_hrv_spbf.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // Same scheme with the SPBF group code. The unit from gWkFilter.MU is
                            // applied to every checked scenario.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].CustomDataCopyHarvest(emSpeciesGroupCodes.SPBF, emSpeciesProductGroupCodes.ALL, gWkFilter.MU);
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_hrv_spbf);

            //hpfDataCopy_hrv_spbfSld
            ToolStripButton tsbnhpfDataCopy_hrv_spbfSld = new ToolStripButton("hpfDataCopy_hrv_spbfSld");
            tsbnhpfDataCopy_hrv_spbfSld.Name = tsbnhpfDataCopy_hrv_spbfSld.Text;
            tsbnhpfDataCopy_hrv_spbfSld.ToolTipText = tsbnhpfDataCopy_hrv_spbfSld.Text;
            tsbnhpfDataCopy_hrv_spbfSld.CheckOnClick = false;
            tsbnhpfDataCopy_hrv_spbfSld.Checked = false;
            tsbnhpfDataCopy_hrv_spbfSld.Image = Resources.copy;
            tsbnhpfDataCopy_hrv_spbfSld.Enabled = true;
            tsbnhpfDataCopy_hrv_spbfSld.Visible = true;
            tsbnhpfDataCopy_hrv_spbfSld.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_hrv_spbfSld.Width = 200;
            tsbnhpfDataCopy_hrv_spbfSld.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // Combines two outputs with the add operator into one series per
                            // scenario, written tab-separated with three decimals by the #0.000
                            // format.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.oacHVvSPBFprSTDbyMUtHFsf,emWkOutputBase.oacHVvSPBFprLOGbyMUtHFsf,emWkOutputBaseOperator.add, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_hrv_spbfSld);

            //hpfDataCopy_silvCost
            ToolStripButton tsbnhpfDataCopy_silvCost = new ToolStripButton("hpfDataCopy_silvCost");
            tsbnhpfDataCopy_silvCost.Name = tsbnhpfDataCopy_silvCost.Text;
            tsbnhpfDataCopy_silvCost.ToolTipText = tsbnhpfDataCopy_silvCost.Text;
            tsbnhpfDataCopy_silvCost.CheckOnClick = false;
            tsbnhpfDataCopy_silvCost.Checked = false;
            tsbnhpfDataCopy_silvCost.Image = Resources.copy;
            tsbnhpfDataCopy_silvCost.Enabled = true;
            tsbnhpfDataCopy_silvCost.Visible = true;
            tsbnhpfDataCopy_silvCost.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_silvCost.Width = 200;
            tsbnhpfDataCopy_silvCost.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // Passes a list of outputs from cWkOutputBaseLibHelper instead of a
                            // single output.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(cWkOutputBaseLibHelper.getListOfCostedSilvOutputs, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_silvCost);

            //hpfDataCopy_silvCostPlusCt
            ToolStripButton tsbnhpfDataCopy_silvCostPlusCt = new ToolStripButton("hpfDataCopy_silvCostPlusCt");
            tsbnhpfDataCopy_silvCostPlusCt.Name = tsbnhpfDataCopy_silvCostPlusCt.Text;
            tsbnhpfDataCopy_silvCostPlusCt.ToolTipText = tsbnhpfDataCopy_silvCostPlusCt.Text;
            tsbnhpfDataCopy_silvCostPlusCt.CheckOnClick = false;
            tsbnhpfDataCopy_silvCostPlusCt.Checked = false;
            tsbnhpfDataCopy_silvCostPlusCt.Image = Resources.copy;
            tsbnhpfDataCopy_silvCostPlusCt.Enabled = true;
            tsbnhpfDataCopy_silvCostPlusCt.Visible = true;
            tsbnhpfDataCopy_silvCostPlusCt.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_silvCostPlusCt.Width = 200;
            tsbnhpfDataCopy_silvCostPlusCt.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // Same as the previous item, using the other helper list.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(cWkOutputBaseLibHelper.getListOfCostedSilvOutputsPlusCt, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_silvCostPlusCt);

            //hpfDataCopy_ccArea
            ToolStripButton tsbnhpfDataCopy_ccArea = new ToolStripButton("hpfDataCopy_ccArea");
            tsbnhpfDataCopy_ccArea.Name = tsbnhpfDataCopy_ccArea.Text;
            tsbnhpfDataCopy_ccArea.ToolTipText = tsbnhpfDataCopy_ccArea.Text;
            tsbnhpfDataCopy_ccArea.CheckOnClick = false;
            tsbnhpfDataCopy_ccArea.Checked = false;
            tsbnhpfDataCopy_ccArea.Image = Resources.copy;
            tsbnhpfDataCopy_ccArea.Enabled = true;
            tsbnhpfDataCopy_ccArea.Visible = true;
            tsbnhpfDataCopy_ccArea.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_ccArea.Width = 200;
            tsbnhpfDataCopy_ccArea.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            // Copies a single output in the same tab and three-decimal format.
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohvACCCHabyMUsf, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_ccArea);

            //hpfDataCopy_ctArea
            ToolStripButton tsbnhpfDataCopy_ctArea = new ToolStripButton("hpfDataCopy_ctArea");
            tsbnhpfDataCopy_ctArea.Name = tsbnhpfDataCopy_ctArea.Text;
            tsbnhpfDataCopy_ctArea.ToolTipText = tsbnhpfDataCopy_ctArea.Text;
            tsbnhpfDataCopy_ctArea.CheckOnClick = false;
            tsbnhpfDataCopy_ctArea.Checked = false;
            tsbnhpfDataCopy_ctArea.Image = Resources.copy;
            tsbnhpfDataCopy_ctArea.Enabled = true;
            tsbnhpfDataCopy_ctArea.Visible = true;
            tsbnhpfDataCopy_ctArea.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_ctArea.Width = 200;
            tsbnhpfDataCopy_ctArea.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohvACCTHabyMUsf, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_ctArea);

            //hpfDataCopy_hpfIniArea
            ToolStripButton tsbnhpfDataCopy_hpfIniArea = new ToolStripButton("hpfDataCopy_hpfIniArea");
            tsbnhpfDataCopy_hpfIniArea.Name = tsbnhpfDataCopy_hpfIniArea.Text;
            tsbnhpfDataCopy_hpfIniArea.ToolTipText = tsbnhpfDataCopy_hpfIniArea.Text;
            tsbnhpfDataCopy_hpfIniArea.CheckOnClick = false;
            tsbnhpfDataCopy_hpfIniArea.Checked = false;
            tsbnhpfDataCopy_hpfIniArea.Image = Resources.copy;
            tsbnhpfDataCopy_hpfIniArea.Enabled = true;
            tsbnhpfDataCopy_hpfIniArea.Visible = true;
            tsbnhpfDataCopy_hpfIniArea.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_hpfIniArea.Width = 200;
            tsbnhpfDataCopy_hpfIniArea.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.oHpfIniRxAllByMusf, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_hpfIniArea);

            //hpfDataCopy
            List<emWkOutputBase> emWkOutputBasesPctOn = new List<emWkOutputBase> { emWkOutputBase.oHpfIniRxRsByMusf, emWkOutputBase.oHpfIniRxWsByMusf, emWkOutputBase.oHpfIniRxNsByMusf };
            List<emWkOutputBase>.Enumerator enumerator_oHpfIniRxSs = emWkOutputBasesPctOn.GetEnumerator();
            while (enumerator_oHpfIniRxSs.MoveNext())
            {
                // Declared inside the loop body, so each pair of click handlers captures its own
                // output value rather than the last one in the list.
                emWkOutputBase emWkOutputBaseOnThis = enumerator_oHpfIniRxSs.Current;
                ToolStripButton tsbnhpfDataCopy = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString());
                tsbnhpfDataCopy.Name = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.ToolTipText = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.CheckOnClick = false;
                tsbnhpfDataCopy.Checked = false;
                tsbnhpfDataCopy.Image = Resources.copy;
                tsbnhpfDataCopy.Enabled = true;
                tsbnhpfDataCopy.Visible = true;
                tsbnhpfDataCopy.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopy.Width = 200;
                tsbnhpfDataCopy.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                // Copies this output's own values in the same line format as the
                                // single items.
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy);
                // pcts
                emWkOutputBase emWkOutputBaseOnThis1 = emWkOutputBase.oHpfIniRxAllByMusf;
                // Example: for oHpfIniRxRsByMusf this item's text is
                // hpfDataCopy_oHpfIniRxRsByMusf_pct, and its lines start with
                // oHpfIniRxRsByMusf_pct.
                ToolStripButton tsbnhpfDataCopypct = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString() + "_pct");
                tsbnhpfDataCopypct.Name = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.ToolTipText = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.CheckOnClick = false;
                tsbnhpfDataCopypct.Checked = false;
                tsbnhpfDataCopypct.Image = Resources.copy;
                tsbnhpfDataCopypct.Enabled = true;
                tsbnhpfDataCopypct.Visible = true;
                tsbnhpfDataCopypct.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopypct.Width = 200;
                tsbnhpfDataCopypct.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                // The divide operator is applied by
                                // convertOutputDataToDelimitedString, with this output first and
                                // the all-value output second, for the same scenario and unit.
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis, emWkOutputBaseOnThis1, emWkOutputBaseOperator.divide, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopypct);
            }

            //hpfDataCopy
            List<emWkOutputBase> emWkOutputBasesPctOnrx = new List<emWkOutputBase> { emWkOutputBase.oHpfOnRxPz08ByMusf, emWkOutputBase.oHpfOnRxPz10ByMusf, emWkOutputBase.oHpfOnRxPz12ByMusf };

            // Second group of three, again one pair of items each. Here the _pct item divides by
            // oHpfOnRxAllByMusf.
            List<emWkOutputBase>.Enumerator emWkOutputBasesPctOnrxEnumerator = emWkOutputBasesPctOnrx.GetEnumerator();
            while (emWkOutputBasesPctOnrxEnumerator.MoveNext())
            {
                // Get the iteration item
                emWkOutputBase emWkOutputBaseOnThis = emWkOutputBasesPctOnrxEnumerator.Current;

                ToolStripButton tsbnhpfDataCopy = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString());
                tsbnhpfDataCopy.Name = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.ToolTipText = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.CheckOnClick = false;
                tsbnhpfDataCopy.Checked = false;
                tsbnhpfDataCopy.Image = Resources.copy;
                tsbnhpfDataCopy.Enabled = true;
                tsbnhpfDataCopy.Visible = true;
                tsbnhpfDataCopy.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopy.Width = 200;

                // A per-iteration copy for the click handler. emWkOutputBaseOnThis itself is also
                // declared inside the loop body.
                emWkOutputBase emWkOutputBaseOnThis1 = emWkOutputBaseOnThis;

                tsbnhpfDataCopy.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis1, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy);

                emWkOutputBase emWkOutputBaseOnThis2 = emWkOutputBase.oHpfOnRxAllByMusf;
                ToolStripButton tsbnhpfDataCopypct = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString() + "_pct");
                tsbnhpfDataCopypct.Name = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.ToolTipText = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.CheckOnClick = false;
                tsbnhpfDataCopypct.Checked = false;
                tsbnhpfDataCopypct.Image = Resources.copy;
                tsbnhpfDataCopypct.Enabled = true;
                tsbnhpfDataCopypct.Visible = true;
                tsbnhpfDataCopypct.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopypct.Width = 200;
                tsbnhpfDataCopypct.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                // Divides this output by the value held in emWkOutputBaseOnThis2
                                // for each checked scenario.
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis, emWkOutputBaseOnThis2, emWkOutputBaseOperator.divide, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopypct);
            }

            //hpfDataCopy
            List<emWkOutputBase> emWkOutputBasesAgeTot = new List<emWkOutputBase> { emWkOutputBase.oHpfIniRxRk1ByMusf, emWkOutputBase.oHpfIniRxRk2ByMusf, emWkOutputBase.oHpfIniRxRk3ByMusf };

            // Third group of pairs. As in the first group, the _pct item divides by
            // oHpfIniRxAllByMusf.
            List<emWkOutputBase>.Enumerator emWkOutputBasesAgeTotEnumerator = emWkOutputBasesAgeTot.GetEnumerator();
            while (emWkOutputBasesAgeTotEnumerator.MoveNext())
            {
                emWkOutputBase emWkOutputBaseOnThis = emWkOutputBasesAgeTotEnumerator.Current;
                ToolStripButton tsbnhpfDataCopy = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString());
                tsbnhpfDataCopy.Name = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.ToolTipText = tsbnhpfDataCopy.Text;
                tsbnhpfDataCopy.CheckOnClick = false;
                tsbnhpfDataCopy.Checked = false;
                tsbnhpfDataCopy.Image = Resources.copy;
                tsbnhpfDataCopy.Enabled = true;
                tsbnhpfDataCopy.Visible = true;
                tsbnhpfDataCopy.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopy.Width = 200;

                emWkOutputBase emWkOutputBaseOnThis1 = emWkOutputBaseOnThis;
                tsbnhpfDataCopy.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis1, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy);

                emWkOutputBase emWkOutputBaseOnThis2 = emWkOutputBase.oHpfIniRxAllByMusf;
                ToolStripButton tsbnhpfDataCopypct = new ToolStripButton("hpfDataCopy_" + emWkOutputBaseOnThis.ToString() + "_pct");
                tsbnhpfDataCopypct.Name = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.ToolTipText = tsbnhpfDataCopypct.Text;
                tsbnhpfDataCopypct.CheckOnClick = false;
                tsbnhpfDataCopypct.Checked = false;
                tsbnhpfDataCopypct.Image = Resources.copy;
                tsbnhpfDataCopypct.Enabled = true;
                tsbnhpfDataCopypct.Visible = true;
                tsbnhpfDataCopypct.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsbnhpfDataCopypct.Width = 200;
                tsbnhpfDataCopypct.Click += (s, e) =>
                {
                    if(gCD != null && gCD.ContainsKey(gWkScenario)) { 
                        string tmp_dataCopyString = "";
                        foreach (string scenName in gCD.Keys)
                        {
                            if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                            {
                                // Same division scheme as the first group, applied to this group's
                                // outputs.
                                tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBaseOnThis, emWkOutputBaseOnThis2, emWkOutputBaseOperator.divide, gWkFilter.MU, "\t", "#0.000");
                            }
                        }

                        if (tmp_dataCopyString.Length > 0)
                            Clipboard.SetText(tmp_dataCopyString);
                        else
                        {
                            Clipboard.SetText("no data found / no valid Scenario nodes checked");
                            MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                    }
                };
                tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopypct);
            }


            //hpfDataCopy_avCcHrvAge
            ToolStripButton tsbnhpfDataCopy_avCcHrvAge = new ToolStripButton("hpfDataCopy_avCcHrvAge");
            tsbnhpfDataCopy_avCcHrvAge.Name = tsbnhpfDataCopy_avCcHrvAge.Text;
            tsbnhpfDataCopy_avCcHrvAge.ToolTipText = tsbnhpfDataCopy_avCcHrvAge.Text;
            tsbnhpfDataCopy_avCcHrvAge.CheckOnClick = false;
            tsbnhpfDataCopy_avCcHrvAge.Checked = false;
            tsbnhpfDataCopy_avCcHrvAge.Image = Resources.copy;
            tsbnhpfDataCopy_avCcHrvAge.Enabled = true;
            tsbnhpfDataCopy_avCcHrvAge.Visible = true;
            tsbnhpfDataCopy_avCcHrvAge.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_avCcHrvAge.Width = 200;
            tsbnhpfDataCopy_avCcHrvAge.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 

                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohAvAgeacCCbyMU, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_avCcHrvAge);

            //hpfDataCopy_avCcHrvVol
            ToolStripButton tsbnhpfDataCopy_avCcHrvVol = new ToolStripButton("hpfDataCopy_avCcHrvVol");
            tsbnhpfDataCopy_avCcHrvVol.Name = tsbnhpfDataCopy_avCcHrvVol.Text;
            tsbnhpfDataCopy_avCcHrvVol.ToolTipText = tsbnhpfDataCopy_avCcHrvVol.Text;
            tsbnhpfDataCopy_avCcHrvVol.CheckOnClick = false;
            tsbnhpfDataCopy_avCcHrvVol.Checked = false;
            tsbnhpfDataCopy_avCcHrvVol.Image = Resources.copy;
            tsbnhpfDataCopy_avCcHrvVol.Enabled = true;
            tsbnhpfDataCopy_avCcHrvVol.Visible = true;
            tsbnhpfDataCopy_avCcHrvVol.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_avCcHrvVol.Width = 200;
            tsbnhpfDataCopy_avCcHrvVol.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 

                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohAvTVolacCCbyMU, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);
                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_avCcHrvVol);

            //hpfDataCopy_avCcHrvMai
            ToolStripButton tsbnhpfDataCopy_avCcHrvMai = new ToolStripButton("hpfDataCopy_avCcHrvMai");
            tsbnhpfDataCopy_avCcHrvMai.Name = tsbnhpfDataCopy_avCcHrvMai.Text;
            tsbnhpfDataCopy_avCcHrvMai.ToolTipText = tsbnhpfDataCopy_avCcHrvMai.Text;
            tsbnhpfDataCopy_avCcHrvMai.CheckOnClick = false;
            tsbnhpfDataCopy_avCcHrvMai.Checked = false;
            tsbnhpfDataCopy_avCcHrvMai.Image = Resources.copy;
            tsbnhpfDataCopy_avCcHrvMai.Enabled = true;
            tsbnhpfDataCopy_avCcHrvMai.Visible = true;
            tsbnhpfDataCopy_avCcHrvMai.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_avCcHrvMai.Width = 200;
            tsbnhpfDataCopy_avCcHrvMai.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 

                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohAvTMAIacCCbyMU, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);

                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_avCcHrvMai);

            //hpfDataCopy_avHrvQmd
            ToolStripButton tsbnhpfDataCopy_avHrvQmd = new ToolStripButton("hpfDataCopy_avHrvQmd");
            tsbnhpfDataCopy_avHrvQmd.Name = tsbnhpfDataCopy_avHrvQmd.Text;
            tsbnhpfDataCopy_avHrvQmd.ToolTipText = tsbnhpfDataCopy_avHrvQmd.Text;
            tsbnhpfDataCopy_avHrvQmd.CheckOnClick = false;
            tsbnhpfDataCopy_avHrvQmd.Checked = false;
            tsbnhpfDataCopy_avHrvQmd.Image = Resources.copy;
            tsbnhpfDataCopy_avHrvQmd.Enabled = true;
            tsbnhpfDataCopy_avHrvQmd.Visible = true;
            tsbnhpfDataCopy_avHrvQmd.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbnhpfDataCopy_avHrvQmd.Width = 200;
            tsbnhpfDataCopy_avHrvQmd.Click += (s, e) =>
            {
                if(gCD != null && gCD.ContainsKey(gWkScenario)) { 

                    string tmp_dataCopyString = "";
                    foreach (string scenName in gCD.Keys)
                    {
                        if (gCD.treeViewOfScenarios_IsNodeChecked(scenName))
                        {
                            tmp_dataCopyString += (tmp_dataCopyString == "" ? "" : "\n") + s.ToString().Replace("hpfDataCopy_", "") + "\t" + scenName + "\t" + gCD[scenName].convertOutputDataToDelimitedString(emWkOutputBase.ohAvTQMDacHVbyMUtHF, gWkFilter.MU, "\t", "#0.000");
                        }
                    }

                    if (tmp_dataCopyString.Length > 0)
                        Clipboard.SetText(tmp_dataCopyString);
                    else
                    {
                        Clipboard.SetText("no data found / no valid Scenario nodes checked");
                        MessageBox.Show("no data found / no valid Scenario nodes checked", "DALDEVEL Grapgics: Custom Data Copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("No Scenario Data Found to Copy", this.Text);

                }
            };
            tsbnCustomDataCopy.DropDown.Items.Add(tsbnhpfDataCopy_avHrvQmd);
            #endregion hpf_Output_Table
        }

        /// <summary>
        /// Adds the page label and combo. The combo lists the Name of each entry in
        /// cWkChartPageLib.dict. Choosing one parses the text to emWkChartPage, ignoring case,
        /// stores it and loads the page; text that doesn't parse is ignored.
        /// </summary>
        private void lsInitToolStrip_ChartPage()
        {
            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator());

            // Add WK Chart Page Selection-Lable
            ToolStripLabel tslbWkChartPage = new ToolStripLabel("Select WK Graphics Page:");
            tslbWkChartPage.ToolTipText = "Select Woodstock Graphics Page to Load";
            tslbWkChartPage.Name = "tslbWkChartPage";
            tslbWkChartPage.Visible = true;
            tsMain.Items.Add(tslbWkChartPage);

            // Add WK Chart Page Selection-Combo box
            ToolStripComboBox tscbWkChartPage = new ToolStripComboBox("Graphics Page");
            tscbWkChartPage.Name = "tscbWkChartPage";
            tscbWkChartPage.ToolTipText = "Select Woodstock Graphics Page to Load";
            // The DropDownList style limits the text to listed names, so only those reach the
            // parse.
            tscbWkChartPage.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbWkChartPage.SelectedIndexChanged += (s, e) =>
            {
                // While gCC is null, before the first scenario is shown, a choice is not acted on
                // and gWkChartPage is not updated either.
                if(s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emWkChartPage>(cb.Text, true, out emWkChartPage cb_page)) {
                    // Set Active Level
                    gWkChartPage = cb_page;
                    lsChartPageLoad();
                }
            };
            tscbWkChartPage.AutoSize = true;
            tscbWkChartPage.Visible = true;
            tscbWkChartPage.Enabled = true;
            tscbWkChartPage.Items.AddRange(cWkChartPageLib.dict.Values.Select(c => c.Name).ToArray());
            // The initial text matches gWkChartPage's start value. Any event it raises is ignored
            // because gCC is still null.
            tscbWkChartPage.Text = emWkChartPage.Harvest.ToString();
            tsMain.Items.Add(tscbWkChartPage);
        }

        /// <summary>
        /// Adds five filter groups, each a named separator, a label and a combo. Each group's names
        /// are tssp, tslb or tscb plus a shared suffix, which lsChartPageLoad uses to show or hide
        /// the group. Each combo parses its text to its enum ignoring case, writes the value into
        /// gWkFilter and reloads the page, and does nothing until gCC exists.
        /// </summary>
        private void lsInitToolStrip_Filters()
        {
            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator());
            // The unnamed separator above always stays visible; this named one is hidden together
            // with its group.
            tsMain.Items.Add(new ToolStripSeparator() { Name = "tsspFilterMngtUnit" });

            // Add Group Management Unit (MU) Selection-Lable
            ToolStripLabel tslbFilterMngtUnit = new ToolStripLabel("Management Unit:");
            tslbFilterMngtUnit.ToolTipText = "Select Management Unit Theme (TH2) Filter";
            tslbFilterMngtUnit.Name = "tslbFilterMngtUnit";
            tslbFilterMngtUnit.Visible = true;
            tsMain.Items.Add(tslbFilterMngtUnit);

            // Add Group Management Unit (MU) Selection-Combo box
            ToolStripComboBox tscbFilterMngtUnit = new ToolStripComboBox("Management Unit");
            tscbFilterMngtUnit.Name = "tscbFilterMngtUnit";
            tscbFilterMngtUnit.ToolTipText = "Select Management Unit Theme Filter";
            tscbFilterMngtUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbFilterMngtUnit.SelectedIndexChanged += (s, e) =>
            {
                // This also fires when lsUpdateDataFilterScope sets the text. The value is still
                // stored, and the nested page load returns at once.
                if (s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emWkMUs>(cb.Text, true, out emWkMUs cb_level))
                {
                    // Set Active Level
                    gWkFilter.MU = cb_level;
                    lsChartPageLoad();
                }
            };
            tscbFilterMngtUnit.AutoSize = true;
            tscbFilterMngtUnit.Visible = true;
            tscbFilterMngtUnit.Enabled = true;
            // The combo starts with the full library list; lsUpdateDataFilterScope later narrows
            // it to the scenario's codes.
            tscbFilterMngtUnit.Items.AddRange(cWkOuputFilterLib.MUs().ToArray());
            // The start text MUALL matches the MU that gWkFilter starts with.
            tscbFilterMngtUnit.Text = emWkMUs.MUALL.ToString();
            tsMain.Items.Add(tscbFilterMngtUnit);

            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator() { Name = "tsspFilterEcoUnit" });

            // Add the Filter Ecological Unit (EU) Selection-Lable
            ToolStripLabel tslbFilterEcoUnit = new ToolStripLabel("Ecological Unit:");
            tslbFilterEcoUnit.ToolTipText = "Select Ecological Unit Theme (TH1) Filter";
            tslbFilterEcoUnit.Name = "tslbFilterEcoUnit";
            tslbFilterEcoUnit.Visible = true;
            tsMain.Items.Add(tslbFilterEcoUnit);

            // Add the Filter Ecological Unit (EU) Selection-combBox
            ToolStripComboBox tscbFilterEcoUnit = new ToolStripComboBox("Ecological Unit");
            tscbFilterEcoUnit.Name = "tscbFilterEcoUnit";
            tscbFilterEcoUnit.ToolTipText = "Select Ecological Unit Theme Filter";
            tscbFilterEcoUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbFilterEcoUnit.SelectedIndexChanged += (s, e) =>
            {
                if (s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emWkEUs>(cb.Text, true, out emWkEUs cb_level))
                {
                    // Set Active Level
                    gWkFilter.EU = cb_level;
                    lsChartPageLoad();
                }
            };
            tscbFilterEcoUnit.AutoSize = true;
            tscbFilterEcoUnit.Visible = true;
            tscbFilterEcoUnit.Enabled = true;
            tscbFilterEcoUnit.Items.AddRange(cWkOuputFilterLib.EUs().ToArray());
            // The start text is emWkEUs.NULL's name. In a DropDownList it selects an item only if
            // that name appears in the EU list.
            tscbFilterEcoUnit.Text = emWkEUs.NULL.ToString();
            tsMain.Items.Add(tscbFilterEcoUnit);

            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator() { Name = "tsspFilterTriad" });

            // Add the Filter Triad Zone (TZ) Selection-Lable
            ToolStripLabel tslbFilterZoneShagTriad = new ToolStripLabel("Triad Zone:");
            tslbFilterZoneShagTriad.ToolTipText = "Select Triad Zone Theme Filter";
            tslbFilterZoneShagTriad.Name = "tslbFilterTriad";
            tslbFilterZoneShagTriad.Visible = true;
            tsMain.Items.Add(tslbFilterZoneShagTriad);

            // Add the Filter Triad Zone (TZ) Selection-CombBox
            ToolStripComboBox tscbFilterZoneShagTriad = new ToolStripComboBox("Triad Zone");
            tscbFilterZoneShagTriad.Name = "tscbFilterTriad";
            tscbFilterZoneShagTriad.ToolTipText = "Select Triad Zone Theme Filter";
            tscbFilterZoneShagTriad.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbFilterZoneShagTriad.SelectedIndexChanged += (s, e) =>
            {
                if (s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emTriadZones>(cb.Text, true, out emTriadZones cb_level))
                {
                    // Set Active Level
                    gWkFilter.TZ = cb_level;
                    lsChartPageLoad();
                }
            };
            tscbFilterZoneShagTriad.AutoSize = true;
            tscbFilterZoneShagTriad.Visible = true;
            tscbFilterZoneShagTriad.Enabled = true;
            // The triad, landbase and PNV lists keep the full library content; only the MU and EU
            // lists are narrowed per scenario.
            tscbFilterZoneShagTriad.Items.AddRange(cWkOuputFilterLib.TriadZones().ToArray());
            tscbFilterZoneShagTriad.Text = emTriadZones.NULL.ToString();
            tsMain.Items.Add(tscbFilterZoneShagTriad);

            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator() { Name = "tsspFilterLandbase" });

            // Add the Filter Landbase (LB) Selection-Lable
            ToolStripLabel tslbFilterLandbase = new ToolStripLabel("Landbase:");
            tslbFilterLandbase.ToolTipText = "Select Landbase Filter";
            tslbFilterLandbase.Name = "tslbFilterLandbase";
            tslbFilterLandbase.Visible = true;
            tsMain.Items.Add(tslbFilterLandbase);

            // Add the Filter Landbase (LB) Selection-CombBox
            ToolStripComboBox tscbFilterLandbase = new ToolStripComboBox("Landbase");
            tscbFilterLandbase.Name = "tscbFilterLandbase";
            tscbFilterLandbase.ToolTipText = "Select Landbase Filter";
            tscbFilterLandbase.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbFilterLandbase.SelectedIndexChanged += (s, e) =>
            {
                if (s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emLandbase>(cb.Text, true, out emLandbase cb_level))
                {
                    // Set Active Level
                    gWkFilter.LB = cb_level;
                    lsChartPageLoad();
                }
            };
            tscbFilterLandbase.AutoSize = true;
            tscbFilterLandbase.Visible = true;
            tscbFilterLandbase.Enabled = true;
            tscbFilterLandbase.Items.AddRange(cWkOuputFilterLib.Landbase().ToArray());
            tscbFilterLandbase.Text = emLandbase.NULL.ToString();
            tsMain.Items.Add(tscbFilterLandbase);

            // Add a separator
            tsMain.Items.Add(new ToolStripSeparator() { Name = "tsspFilterPnv" });

            // Add the Filter PNV (PV) Selection-Lable
            ToolStripLabel tslbFilterPnv = new ToolStripLabel("PNV:");
            tslbFilterPnv.ToolTipText = "Select PNV Theme Filter";
            tslbFilterPnv.Name = "tslbFilterPnv";
            tslbFilterPnv.Visible = true;
            tsMain.Items.Add(tslbFilterPnv);

            // Add the Filter PNV (PV) Selection-ComboBox
            ToolStripComboBox tscbFilterPnv = new ToolStripComboBox("PNV");
            tscbFilterPnv.Name = "tscbFilterPnv";
            tscbFilterPnv.ToolTipText = "Select PNV Theme Filter";
            tscbFilterPnv.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbFilterPnv.SelectedIndexChanged += (s, e) =>
            {
                if (s is ToolStripComboBox cb && gCC != null && Enum.TryParse<emPNVs>(cb.Text, true, out emPNVs cb_level))
                {
                    // Set Active Level
                    gWkFilter.PV = cb_level;
                    lsChartPageLoad();
                }
            };
            tscbFilterPnv.AutoSize = true;
            tscbFilterPnv.Visible = true;
            tscbFilterPnv.Enabled = true;
            tscbFilterPnv.Items.AddRange(cWkOuputFilterLib.PNVs().ToArray());
            tscbFilterPnv.Text = emPNVs.NULL.ToString();
            tsMain.Items.Add(tscbFilterPnv);
        }

        /// <summary>
        /// Adds the status items in display order: the load label, the progress label, the hidden
        /// progress bar, then the active-scenario label. Other methods find them by these names.
        /// </summary>
        private void lsInitStatusStrip()
        {
            ToolStripStatusLabel tsssMain = new ToolStripStatusLabel("");
            tsssMain.Name = "tsslMain"; // Row 1
            tsssMain.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(tsssMain);

            ToolStripStatusLabel tsssMain2 = new ToolStripStatusLabel("");
            tsssMain2.Name = "tsslMain2"; // Row 1
            tsssMain2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(tsssMain2);

            ToolStripProgressBar tspbMain = new ToolStripProgressBar("");
            tspbMain.Name = "tspbMain";
            // Stays hidden until UpdateMainStatusBar is asked to show progress.
            tspbMain.Visible = false;
            ssMain.Items.Add(tspbMain);

            ToolStripStatusLabel tsssMain3 = new ToolStripStatusLabel("");
            tsssMain3.Name = "tsslActiveScenarioName"; // Row 2
            tsssMain3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(tsssMain3);
        }

        /// <summary>
        /// Replaces the running executable with a newer copy from the folder named by
        /// Settings.Default.UpdateAppPath, if the user agrees. Only a file with the same name and a
        /// later last write time triggers the question. The current file is moved to a backup path
        /// and the new one copied into its place. The new file is then started and this process
        /// ends with exit code 0.
        /// </summary>
        private static void lsUpdateApp()
        {
            // Get the current executable file location (under Mono the process's main module is
            // the runtime, not this program)
            string CurrentPath = Application.ExecutablePath;

            // Get the path of the new executable file, in the update folder the settings name
            string NewExePath = Path.Combine(Settings.Default.UpdateAppPath, Path.GetFileName(CurrentPath));

            // Create file information objects
            FileInfo currentFileInfo = new FileInfo(CurrentPath);
            // This FileInfo is created even when the file is absent; its time is read only after
            // the existence check.
            FileInfo newFileInfo = new FileInfo(NewExePath);

            // Backup file path in an '_old' sub directory beside the current executable
            string backupDir = Path.Combine(Path.GetDirectoryName(CurrentPath), Path.GetFileNameWithoutExtension(CurrentPath) + "_old", @"old" + Path.GetFileName(CurrentPath));
            // backupDir holds a file path. Example: for a program at dir\Graph.exe it is
            // dir\Graph_old\oldGraph.exe. The whole _old folder is deleted on every start, so the
            // backup from the last update is removed once the new version runs.
            if (Directory.Exists(Path.GetDirectoryName(backupDir))) Directory.Delete(Path.GetDirectoryName(backupDir), true);
            // Check if the new executable file exists
            if (File.Exists(NewExePath))
            {
                // Check if the new executable file is newer than the current one
                if (newFileInfo.LastWriteTime > currentFileInfo.LastWriteTime)
                {
                    // A No answer leaves everything as it is. The question comes back at the next
                    // start as long as the newer file stays there.
                    DialogResult result = MessageBox.Show("A new version of the application is available. Do you want to update?", "Update Available", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        // Create backup directory and file info objects
                        if (!Directory.Exists(Path.GetDirectoryName(backupDir))) Directory.CreateDirectory(Path.GetDirectoryName(backupDir));
                        // The backup folder was deleted above, so it is created again here before
                        // the move.
                        if (File.Exists(backupDir)) File.Delete(backupDir);

                        // Move the current executable file to backup location
                        File.Move(CurrentPath, backupDir);

                        // Copy the new executable file to the current location
                        File.Copy(NewExePath, CurrentPath, true);

                        // Start the new executable file
                        Process.Start(CurrentPath);

                        // Exit the current application
                        Environment.Exit(0);
                    }
                }
            }
        }

        #endregion menu_and_status_functions
    }
}
