/*
 * Shows an existing cChart in a popup window and builds, at run time, a toolbar of controls that
 * change the chart's look in place. The constructor stores the chart, an optional scenario
 * collection and a scenario name, builds the toolbar and status strip, and restyles a chart drawn
 * over time. It then puts the chart in the right panel of scMain and the scenario tree, if any, in
 * the left panel. Each toolbar item gets a lambda that captures gChart and reads its state when
 * clicked, so clicks act on the live chart. Numeric and text edits go through the modal
 * ShowTextInputDialog, and the palette buttons look up the transparency button by its name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
    public partial class frPopupChart : Form
    {
        #region Constructors
        /// <summary>
        /// The chart shown in the right panel. Nearly every toolbar builder and handler
        /// dereferences it, so the form needs a chart with at least one series, title, legend and
        /// chart area.
        /// </summary>
        private cChart gChart = null;
        /// <summary>
        /// Source of the scenario tree shown in the left panel; when it is null the left panel is
        /// collapsed and the chart fills the form.
        /// </summary>
        private cChartDataCollectionScenarios gCD = null;
        /// <summary>
        /// Name of the working scenario. It is overwritten by the constructor argument, so it is
        /// null when no name is passed. It is later replaced by the first tree node's text when the
        /// name matches no node, and by each node the user selects.
        /// </summary>
        private string gWkScenario = "";

        /// <summary>
        /// Builds the toolbar and status strip first: the constructor looks up the status label
        /// "tsslActiveScenarioName" by name, and that label exists only after lsInitStatusStrip has
        /// run. The chart is placed in its panel last, after its titles and axes are styled.
        /// </summary>
        public frPopupChart(cChart iCht, cChartDataCollectionScenarios iCD = null, 
            string iWkScenario = null, bool disableMuFilter = false)
        {
            // Creates tsMain, ssMain and scMain; every later step adds items or controls to them,
            // so this call must come first.
            InitializeComponent();

            // gChart.gChartInputs is read just below and in several toolbar builders, so iCht must
            // not be null when the form is constructed.
            gChart = iCht;
            gCD = iCD;
            gWkScenario = iWkScenario;
            
            // Building the toolbar also changes the chart: lsInitToolStrip_ChtGridlines gives the
            // major grid lines a solid black style and the minor ones a dotted light grey style
            // before any axis styling below.
            lsInitToolStrip();
            lsInitStatusStrip();

            // Default axis styling and period labels are applied only when PutSeriesOnXaxis is
            // -1, a chart over time. A chart grouped at a period, period 0 included, keeps the
            // axis setup it already has.
            if (gChart.gChartInputs.WkChart.PutSeriesOnXaxis < 0)
            {
                // Only the Y title comes from the chart inputs; the X title is a fixed text for
                // the time axis.
                gChart.ChartAreas[0].AxisY.Title = gChart.gChartInputs.WkChart.YAxisTitle;
                gChart.ChartAreas[0].AxisX.Title = "Time (5-Year Periods)";
                gChart.Titles[0].Font =
                    new Font("Arial", 12, FontStyle.Bold);
                gChart.ChartAreas[0].AxisY.TitleFont =
                    new Font("Arial", 11, FontStyle.Bold);
                gChart.ChartAreas[0].AxisX.TitleFont =
                    new Font("Arial", 11, FontStyle.Bold);
                gChart.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 10;
                gChart.ChartAreas[0].AxisX.LabelAutoFitMaxFontSize = 10;
                gChart.Legends[0].TitleFont =
                    new Font("Arial", 12, FontStyle.Bold);
                // The same UnitsFormat string is given to the series data labels when the
                // data-label button is clicked, so axis numbers and point labels share one format.
                gChart.ChartAreas[0].AxisY.LabelStyle.Format = gChart.gChartInputs.WkChart.UnitsFormat;

                gChart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont;
                // A fixed interval of 1 keeps one axis step per period, so the custom labels added
                // next line up with the points.
                gChart.ChartAreas[0].AxisX.Interval = 1;
                // The loop runs Points.Count + 1 times because of the <= bound. With 5 points (X =
                // 0..4), i runs 0..5 and labels are added at i = 1, 3 and 5, reading "0", "2" and
                // "4".
                for (int i = 0; i <= gChart.Series[0].Points.Count; ++i)
                {
                    // In C#, (-1) % 2 is -1, so i = 0 adds no label. i = 1 adds label "0" over
                    // -1..1, i = 3 adds "2" over 1..3, and so on: cChart puts period p at X = p,
                    // so every other period gets a label centred on it.
                    if ((i - 1) % 2 == 0)
                        gChart.ChartAreas[0].AxisX.CustomLabels.Add(i - 2, i,
                            string.Format("{0}", i - 1), 0, LabelMarkStyle.None);

                }
            }
            // When a scenario name is passed, this label keeps the empty text lsInitStatusStrip
            // gave it, so the window title below ends with the separator and nothing after it.
            if (gWkScenario == null) ssMain.Items["tsslActiveScenarioName"].Text = "Scenario: " + gChart.gChartInputs.ScenarioName + " | " + gChart.gChartInputs.GetFilterSummary(disableMuFilter);
            // The window title is built from the label text, so it must follow the line above,
            // which may fill that label.
            Text = "DALDEVEL Graphics | " + ssMain.Items["tsslActiveScenarioName"].Text;
            
            // Chart first, then tree: initScenarioTreeView may collapse Panel1, which lets the
            // chart already placed in Panel2 take the whole width.
            initChartView();
            initScenarioTreeView();           
        }

        /// <summary>
        /// Clears Panel2 in both branches, so the chart, when there is one, is the only control in
        /// the right panel.
        /// </summary>
        private void initChartView()
        {
            if (gChart == null)
            {
                scMain.Panel2.Controls.Clear();
            }
            else
            {
                scMain.Panel2.Controls.Clear();
                scMain.Panel2.Controls.Add(gChart);
            }
        }

        /// <summary>
        /// Shows the scenario tree in the left panel and selects the working scenario in it.
        /// Selecting a node later also checks it, and a Ctrl-held check spreads to every root node.
        /// Panel1 is the split container's fixed panel, so the tree keeps its width when the form
        /// is resized.
        /// </summary>
        private void initScenarioTreeView()
        {
            if (gCD == null)
            {
                scMain.Panel1.Controls.Clear();
                // Collapsing the panel as well as clearing it gives the chart the full client
                // width instead of leaving an empty strip.
                scMain.Panel1Collapsed = true;
            }
            else
            {
                cTreeView tv = gCD.TreeViewOfScenarios;
                // An empty tree gets no selection and gWkScenario keeps its passed value.
                if (tv.Nodes.Count > 0)
                {
                    cTreeNode n = tv.GetNode(gWkScenario);
                    if (n != null)
                    {
                        tv.SelectedNode = n;
                    }
                    else
                    {
                        // When the passed name matches no node, the first root node becomes the
                        // working scenario, so gWkScenario and the selection agree.
                        gWkScenario = tv.Nodes[0].Text;
                        tv.SelectedNode = tv.Nodes[0];
                    }
                }

                // AfterSelect handler. It makes the tree's selection the node from the event,
                // stores that node's text in gWkScenario and checks the node, all inside
                // BeginUpdate/EndUpdate so the tree repaints once. It does nothing while the
                // tree's Tag is "SupressProcessing", the marker the AfterCheck handler sets while
                // it changes several nodes.
                TreeViewEventHandler afterSelect = (s, e1) =>
                {
                    cTreeView tv1 = s as cTreeView;
                    if (tv1 != null && (tv1.Tag == null || tv1.Tag.ToString() != "SupressProcessing"))
                    {
                        if (tv1.SelectedNode != e1.Node)
                            tv1.SelectedNode = e1.Node;

                        tv1.BeginUpdate();
                        gWkScenario = tv1.SelectedNode.Text;
                        // Setting Checked raises AfterCheck, which does work only while Ctrl is
                        // held.
                        if (!e1.Node.Checked)
                            e1.Node.Checked = true;

                        tv1.EndUpdate();
                    }
                };
                // The handlers are attached after the initial selection above, so that selection
                // does not run them and does not check the node.
                tv.AfterSelect += afterSelect;
                // While exactly Ctrl is held (an equality test, so Ctrl+Shift does not count), a
                // check or uncheck is copied to every root-level node; child nodes are not
                // visited. The Tag marker stops the AfterCheck events raised by these assignments
                // from copying again, and also pauses the AfterSelect handler.
                tv.AfterCheck += (s, e1) =>
                {
                    if (ModifierKeys == Keys.Control)
                    {
                        cTreeView tv1 = s as cTreeView;
                        if (tv1 != null && (tv1.Tag == null || tv1.Tag.ToString() != "SupressProcessing"))
                        {
                            tv1.Tag = "SupressProcessing";
                            foreach (TreeNode n in tv1.Nodes)
                            {
                                if (n != e1.Node && n.Checked != e1.Node.Checked)
                                    n.Checked = e1.Node.Checked;
                            }
                            // Reset to "" rather than null; both pass the guard, since only the
                            // exact marker text blocks processing.
                            tv1.Tag = "";
                        }
                    }
                };

                // The tree is moved into Panel1 as its only control.
                scMain.Panel1.Controls.Clear();
                scMain.Panel1.Controls.Add(tv);
            }
        }

        /// <summary>
        /// Wired up by the designer, but all setup is done in the constructor, so this handler has
        /// nothing left to do.
        /// </summary>
        private void frPopupChart_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #region ToolStrip/Status
        /// <summary>
        /// The call order sets the left-to-right order of toolbar groups. The palette buttons look
        /// up "tsbnEnableTrans", made by lsInitToolStrip_Cht3dTran, when they are clicked, not at
        /// build time, so that button only has to exist by then.
        /// </summary>
        private void lsInitToolStrip()
        {
            lsInitToolStrip_Misc();
            lsInitToolStrip_ChtLegend();
            lsInitToolStrip_ChtType();
            lsInitToolStrip_ChtAxis();
            lsInitToolStrip_Cht3dTran();
            lsInitToolStrip_ChtColorPallette();
            lsInitToolStrip_ChtEditTitles();
            lsInitToolStrip_ChtDataLabels();
            lsInitToolStrip_ChtGridlines();
        }

        /// <summary>
        /// Adds the screenshot button and the sub-title toggle as the first toolbar items.
        /// </summary>
        private void lsInitToolStrip_Misc()
        {
            // Misc
            ToolStripButton btn = new ToolStripButton("Screen Shot: Capture Chart to Clipboard as Image");
            btn.Name = "tsbnScreenShotToClipboard";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.imageArrow;
            btn.Click += (s, e) =>
            {
                // Width and Height are the form's outer size, so the capture includes the title
                // bar and borders. When part of the form lies off its screen, only the visible
                // part is copied. For example, a 700x540 form at (1500, 300) on a 1920x1080 screen
                // at (0, 0) intersects it in 420x540, so the right 280 columns of the bitmap stay
                // blank.
                using (Bitmap bmp = new Bitmap(this.Width, this.Height))
                {
                    // From the screen, as far as the form is on it: Mono's DrawToBitmap paints no
                    // child controls.
                    using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(this.Location, Point.Empty, Rectangle.Intersect(this.Bounds, Screen.FromControl(this).Bounds).Size);
                    // The clipboard gets a copy: under Mono it holds the image itself until pasted.
                    Clipboard.SetImage(new Bitmap(bmp));
                    // The PNG goes to a relative path in the process's current directory,
                    // replacing the previous capture on every click.
                    if (System.IO.File.Exists("screenChartGrab.png")) System.IO.File.Delete("screenChartGrab.png");
                    // Saved after the clipboard copy was made, from the same bitmap, before the
                    // using block disposes it.
                    bmp.Save("screenChartGrab.png", ImageFormat.Png);
                }
            };
            tsMain.Items.Add(btn);
            tsMain.Items.Add(new ToolStripSeparator());
            btn = new ToolStripButton("Sub-Title: Show/Hide");
            btn.Name = "tsbnSubTitleShowHide";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.textPage;
            // The button is shown and starts checked only when the chart has a sub-title (more
            // than one title); every title after the first is then shown or hidden together.
            btn.Visible = (gChart.Titles.Count > 1);
            btn.CheckOnClick = true;
            btn.Checked = (gChart.Titles.Count > 1);
            btn.Click += (s, e) =>
            {
                ToolStripButton btn1 = s as ToolStripButton;
                if (gChart.Titles.Count > 1)
                    for (int i = 1; i < gChart.Titles.Count; i++)
                        gChart.Titles[i].Visible = btn1.Checked;
            };
            tsMain.Items.Add(btn);
        }      
        /// <summary>
        /// Adds the legend show/hide toggle, the inside/outside toggle and a drop-down of four dock
        /// positions.
        /// </summary>
        private void lsInitToolStrip_ChtLegend()
        {
            ToolStripButton btn;

            // Chart Legend Options
            tsMain.Items.Add(new ToolStripSeparator());
            btn = new ToolStripButton("Legend: Show/Hide");
            btn.Name = "tsbnLegendShowHide";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.legend;
            btn.CheckOnClick = true;
            // The toggle starts in the state of the first legend, and clicks change only that
            // legend.
            btn.Checked = gChart.Legends.First().Enabled;
            btn.Click += (s, e) =>
            {
                ToolStripButton btn1 = s as ToolStripButton;
                gChart.Legends.First().Enabled = btn1.Checked;
            };
            tsMain.Items.Add(btn);
            btn = new ToolStripButton("Legend: Toggle Inside/Outside Chart Area");
            btn.Name = "tsbnLegendInOutChartArea";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.chartLegInOut;
            btn.Click += (s, e) =>
            {
                // Flips between docking inside the plot area and outside it; the button has no
                // checked state of its own.
                gChart.Legends.First().IsDockedInsideChartArea = !gChart.Legends.First().IsDockedInsideChartArea;
            };
            tsMain.Items.Add(btn);

            ToolStripDropDownButton d = new ToolStripDropDownButton("Chart Legend Position");
            d.Name = "tssbChartLegendPosition";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.chartPlacement;
            tsMain.Items.Add(d);

            // Each entry holds the menu text, its icon, the dock side and the legend layout: a
            // column for the sides and a row for the top and bottom.
            var positionDic = new List<(string, Bitmap, Docking, LegendStyle)>{
                    ("Right",Properties.Resources.chartLegendRight, Docking.Right, LegendStyle.Column),
                    ("Left",Properties.Resources.chartLegendLeft, Docking.Left, LegendStyle.Column),
                    ("Bottom",Properties.Resources.chartLegendBottom, Docking.Bottom, LegendStyle.Row),
                    ("Top",Properties.Resources.chartLegendTop, Docking.Top, LegendStyle.Row)
                };

            foreach (var pos in positionDic)
            {
                if (pos.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    btn = new ToolStripButton(pos.Item1 + " Chart");
                    btn.Name = "tsbnChartType" + pos.Item1;
                    btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    btn.Image = pos.Item2;
                    // The foreach variable is new for each pass in C#, so each menu button keeps
                    // its own position tuple.
                    btn.Click += (s, e) =>
                    {
                        gChart.Legends[0].Docking = pos.Item3;
                        gChart.Legends[0].LegendStyle = pos.Item4;
                        // With more than 10 series the table layout overrides the chosen one; for
                        // example Bottom with 12 series docks at the bottom as a table, not a row.
                        if (gChart.Series.Count > 10)
                            gChart.Legends[0].LegendStyle = LegendStyle.Table;
                    };
                    d.DropDownItems.Add(btn);
                }
            }
        }
        /// <summary>
        /// Builds the chart-type drop-down; a click gives every series the same type and line
        /// width.
        /// </summary>
        private void lsInitToolStrip_ChtType()
        {
            ToolStripButton btn;

            // Chart Types
            tsMain.Items.Add(new ToolStripSeparator());
            ToolStripDropDownButton d = new ToolStripDropDownButton("ChartType");
            d.Name = "tssbChartType";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.chartColumn2;
            tsMain.Items.Add(d);

            // The int is the border width set with the type: 2 for Line and StepLine and 1 for the
            // others. Only the name of a "sep" entry is read; it becomes a separator.
            var chartTypeDic = new List<(string, Bitmap, SeriesChartType, int)>{
                    ("Line",Properties.Resources.chartLine, SeriesChartType.Line, 2),
                    ("StepLine", Properties.Resources.chartStepLine, SeriesChartType.StepLine, 2),
                    ("Column",Properties.Resources.chartColumn2d, SeriesChartType.Column, 1),
                    ("Area",Properties.Resources.chartArea, SeriesChartType.Area, 1),
                    ("Bar",Properties.Resources.chartBar, SeriesChartType.Bar, 1),
                    ("sep",null, SeriesChartType.Line, 1),
                    ("StackedColumn", Properties.Resources.chartColumn2d, SeriesChartType.StackedColumn, 1),
                    ("StackedArea", Properties.Resources.chartArea, SeriesChartType.StackedArea, 1),
                    ("StackedBar", Properties.Resources.chartBar, SeriesChartType.StackedBar, 1),
                    ("sep",null, SeriesChartType.Line, 2),
                    ("Point",Properties.Resources.chtPoint, SeriesChartType.Point, 1),
                    ("Pie",Properties.Resources.chartPie, SeriesChartType.Pie, 1),
                    ("Donut",Properties.Resources.chartDonut, SeriesChartType.Doughnut, 1)
                };

            foreach (var typ in chartTypeDic)
            {
                if (typ.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    btn = new ToolStripButton(typ.Item1 + " Chart");
                    btn.Name = "tsbnChartType" + typ.Item1;
                    btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    btn.Image = typ.Item2;
                    btn.Click += (s, e) =>
                    {
                        // Only series that are cChartSeries are changed; any other series keeps
                        // its type.
                        foreach (var cs in gChart.Series.OfType<cChartSeries>())
                        {
                            cs.ChartType = typ.Item3;
                            cs.BorderWidth = typ.Item4;
                        }
                    };
                    d.DropDownItems.Add(btn);
                }
            }
        }
        /// <summary>
        /// Builds the axis drop-down. Each entry holds a label, an icon, a flag saying whether a
        /// chart area exists, and a getter and setter for one axis value.
        /// </summary>
        private void lsInitToolStrip_ChtAxis()
        {
            ToolStripButton btn;

            // Chart Axis
            tsMain.Items.Add(new ToolStripSeparator());
            ToolStripDropDownButton d = new ToolStripDropDownButton("Chart Axis Options");
            d.Name = "tssbChartAxisOptions";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.chartAxis;
            tsMain.Items.Add(d);

            var ca = gChart.ChartAreas;

            // An entry with a null getter is a reset action. Its setter ignores the value and sets
            // NaN, which hands the range or interval back to automatic scaling.
            var optionsDic = new List<(string, Bitmap, bool, Func<double> get, Action<double> set)>{
                    ("Set Y-Axis Maximum",Properties.Resources.chartYaxisMax, (ca.Count > 0),
                    () => ca[0].AxisY.Maximum,
                    (val) => { ca[0].AxisY.Maximum = val; }
                        ),
                    ("Set Y-Axis Minimum",Properties.Resources.chartYaxisMin, (ca.Count > 0),
                    () => ca[0].AxisY.Minimum,
                    (val) => { ca[0].AxisY.Minimum = val; }
                        ),
                    ("Reset Y-Axis Range",Properties.Resources.chartAxis, (ca.Count > 0),
                    null,
                    (val) => {
                        ca[0].AxisY.Maximum = Double.NaN;
                        ca[0].AxisY.Minimum = Double.NaN;}
                        ),
                    ("sep",Properties.Resources.chartAxis, false, null, null),
                    ("Set Y-Axis Interval",Properties.Resources.chartYaxisInv, (ca.Count > 0),
                    () => ca[0].AxisY.Interval,
                    (val) => { ca[0].AxisY.Interval = val; }
                        ),
                    ("Set X-Axis Interval",Properties.Resources.chartXaxisInv, (ca.Count > 0),
                    () => ca[0].AxisX.Interval,
                    (val) => { ca[0].AxisX.Interval = val; }
                        ),
                    ("Reset Axis Intervals",Properties.Resources.chartAxis, (ca.Count > 0),
                    null,
                    (val) => {
                        ca[0].AxisY.Interval = Double.NaN;
                        ca[0].AxisX.Interval = Double.NaN;}
                        )
                };

            foreach (var opt in optionsDic)
            {
                if (opt.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    // Entries whose flag is false (no chart area) get no button at all.
                    if (opt.Item3)
                    {
                        btn = new ToolStripButton(opt.Item1);
                        // Spaces and hyphens are removed, so "Set Y-Axis Maximum" becomes
                        // "tsbnEditSetYAxisMaximum".
                        btn.Name = "tsbnEdit" + opt.Item1.Replace(" ", "").Replace("-", "");
                        btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        btn.Image = opt.Item2;
                        btn.Click += (s, e) =>
                        {
                            if (opt.get != null)
                            {
                                // The dialog opens with the current axis value as text.
                                string label = opt.get().ToString();
                                // numbersOnly limits typing to digits, '.', '-' and backspace.
                                // Text that still fails double.TryParse, such as "1-2", leaves the
                                // axis as it was, as does Cancel.
                                if (ShowTextInputDialog(ref label, opt.Item1, gChart, true) == DialogResult.OK)
                                {
                                    double val;
                                    if (double.TryParse(label, out val))
                                        opt.set(val);
                                }
                            }
                            else
                            {
                                // The -1 is ignored by the reset setters.
                                opt.set(-1);
                            }
                        };
                        d.DropDownItems.Add(btn);
                    }

                }
            }
        }
        /// <summary>
        /// Adds the 3D and transparency toggles.
        /// </summary>
        private void lsInitToolStrip_Cht3dTran()
        {
            ToolStripButton btn;

            // 3d/Transparancey
            tsMain.Items.Add(new ToolStripSeparator());
            btn = new ToolStripButton("Enable 3D");
            btn.Name = "tsbnEnable3D";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.chart3d;
            btn.CheckOnClick = true;
            btn.Checked = gChart.ChartAreas[0].Area3DStyle.Enable3D;
            btn.Click += (s, e) =>
            {
                ToolStripButton btn1 = s as ToolStripButton;
                // Inclination, rotation, wall width and the transparent back and shadow colours
                // are set on every click, including the one that turns 3D off.
                gChart.ChartAreas[0].Area3DStyle.Enable3D = btn1.Checked;
                gChart.ChartAreas[0].Area3DStyle.Inclination = 10;
                gChart.ChartAreas[0].Area3DStyle.Rotation = 15;
                gChart.ChartAreas[0].Area3DStyle.WallWidth = 0;
                gChart.ChartAreas[0].BackColor = Color.Transparent;
                gChart.ChartAreas[0].ShadowColor = Color.Transparent;
            };
            tsMain.Items.Add(btn);
            btn = new ToolStripButton("Enable Transparency");
            btn.Name = "tsbnEnableTrans";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.intersect;
            btn.CheckOnClick = true;
            // Starts checked only when the first series has alpha 220, the value this toggle
            // writes to explicit series colours.
            btn.Checked = gChart.Series[0].Color.A == 220;
            btn.Click += (s, e) =>
            {
                ToolStripButton btn1 = s as ToolStripButton;
                // The first series decides the mode for all of them. With no explicit colour,
                // colours come from the palette: turning transparency on swaps in the transparent
                // form of the current palette as custom colours under Palette None and saves the
                // old palette in PreviousPalette, and turning it off puts that palette back.
                if (gChart.Series[0].Color.IsEmpty)
                {
                    if (btn1.Checked)
                    {
                        gChart.PaletteCustomColors = cChart.ColorPalettesTransparent[gChart.Palette];
                        gChart.PreviousPalette = gChart.Palette;
                        gChart.Palette = ChartColorPalette.None;
                    }
                    else
                    {
                        gChart.Palette = gChart.PreviousPalette;
                    }
                }
                else
                {
                    foreach (var cs in gChart.Series.OfType<cChartSeries>())
                    {
                        // Explicit colours keep their RGB and change only alpha; for example (255,
                        // 10, 20, 30) becomes (220, 10, 20, 30) when checked and goes back to 255
                        // when unchecked.
                        cs.Color = Color.FromArgb(btn1.Checked ? 220 : 255,
                            cs.Color.R, cs.Color.G, cs.Color.B);
                    }
                }
            };
            tsMain.Items.Add(btn);
        }
        /// <summary>
        /// Builds the palette drop-down: an optional reset to the input colours, then one button
        /// per palette in cChart.ColorPalletts.
        /// </summary>
        private void lsInitToolStrip_ChtColorPallette()
        {
            ToolStripButton btn;

            // 3d/Transparancey/Color Palette
            tsMain.Items.Add(new ToolStripSeparator());

            ToolStripDropDownButton d = new ToolStripDropDownButton("Chart Color Pallette Options");
            d.Name = "tssbChartColorPalletteOptions";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.chartPalette;
            tsMain.Items.Add(d);

            // The reset button is added only when at least one input series' active data has the
            // same name as a series on the chart.
            if (gChart.gChartInputs.WkChart.Series.Select(x => x.ActiveSeriesData.Name).Intersect(
                    gChart.Series.Select(x => x.Name)
                ).Any())
            {
                btn = new ToolStripButton("Reset Default Colors");
                btn.Name = "tsbnDefaultColors";
                btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btn.Image = Properties.Resources.chartPalette;
                btn.Click += (s, e) =>
                {
                    foreach (System.Windows.Forms.DataVisualization.Charting.Series cs in gChart.Series)
                    {
                        // Each chart series gets the SeriesColor of the first input series whose
                        // active data has the same name; a series with none keeps its colour.
                        cs.Color = gChart.gChartInputs.WkChart.Series
                            .Where(x => x.ActiveSeriesData != null && x.ActiveSeriesData.Name == cs.Name)
                            .FirstOrDefault()?.SeriesColor ?? cs.Color;
                    }
                };
                d.DropDownItems.Add(btn);
                d.DropDownItems.Add(new ToolStripSeparator());
            }
            // Each key must also be present in ColorPallettBitmaps, read here, and in
            // ColorPalettesTransparent, read on click.
            foreach (ChartColorPalette opt in cChart.ColorPalletts.Keys)
            {
                btn = new ToolStripButton(string.Format("{0}", opt));
                btn.Name = string.Format("tsbnPallette{0}", opt);
                btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btn.Image = cChart.ColorPallettBitmaps[opt];
                btn.Click += (s, e) =>
                {
                    // Clear Custom Colors
                    if (!gChart.Series[0].Color.IsEmpty)
                    {
                        foreach (System.Windows.Forms.DataVisualization.Charting.Series cs in gChart.Series)
                        {
                            cs.Color = Color.Empty;
                        }
                    }
                    // When transparency is on, the transparent version of the chosen palette is
                    // used as custom colours under Palette None, so the alpha 220 look is kept;
                    // the chosen palette comes back when transparency is turned off.
                    if (((ToolStripButton)tsMain.Items["tsbnEnableTrans"]).Checked)
                    {
                        gChart.PreviousPalette = opt;
                        gChart.Palette = ChartColorPalette.None;
                        gChart.PaletteCustomColors = cChart.ColorPalettesTransparent[opt];
                    }
                    else
                    {
                        gChart.Palette = opt;
                    }
                };
                d.DropDownItems.Add(btn);
            }
        }
        /// <summary>
        /// Builds the title-editing drop-down. A button appears only for a title, axis or legend
        /// that exists, so "Edit ChartSubTitle" needs at least two chart titles.
        /// </summary>
        private void lsInitToolStrip_ChtEditTitles()
        {
            ToolStripButton btn;

            // Chart Edit Titles
            tsMain.Items.Add(new ToolStripSeparator());
            ToolStripDropDownButton d = new ToolStripDropDownButton("Edit Chart Lables/Titles");
            d.Name = "tssbChartEditLabels";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.textEdit;
            tsMain.Items.Add(d);

            var optionsDic = new List<(string, Bitmap, bool, Func<string> get, Action<string> set)>{
                    ("ChartTitle", Properties.Resources.labelMainTitle, (gChart.Titles.Count > 0),
                        () => gChart.Titles[0].Text,
                        (lab) => { gChart.Titles[0].Text = lab;}),
                    ("ChartSubTitle", Properties.Resources.labelSubTitle, (gChart.Titles.Count > 1),
                        () => gChart.Titles[1].Text,
                        (lab) => { gChart.Titles[1].Text = lab;}),
                    ("XAxisTitle", Properties.Resources.labelXaxis, (gChart.ChartAreas.Count > 0),
                        () => gChart.ChartAreas[0].AxisX.Title,
                        (lab) => { gChart.ChartAreas[0].AxisX.Title = lab; }),
                    ("YAxisTitle", Properties.Resources.labelYaxis, (gChart.ChartAreas.Count > 0),
                        () => gChart.ChartAreas[0].AxisY.Title,
                        (lab) => { gChart.ChartAreas[0].AxisY.Title = lab;}),
                    ("LegendTitle", Properties.Resources.labelLegend, (gChart.Legends.Count > 0),
                        () => gChart.Legends[0].Title,
                        (lab) => { gChart.Legends[0].Title = lab;})
                };

            foreach (var lab in optionsDic)
            {
                if (lab.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    if (lab.Item3)
                    {
                        btn = new ToolStripButton("Edit " + lab.Item1);
                        // For example "tsbnEditChartTitle".
                        btn.Name = "tsbnEdit" + lab.Item1;
                        btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        btn.Image = lab.Item2;
                        btn.Click += (s, e) =>
                        {
                            string label = lab.get();
                            // Plain text with no key filter. Cancel keeps the old text, while OK
                            // with an empty box sets an empty title.
                            if (ShowTextInputDialog(ref label, "Edit " + lab.Item1, gChart) == DialogResult.OK)
                            {
                                lab.set(label);
                            }
                        };
                        d.DropDownItems.Add(btn);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the data-label toggle and a drop-down for the label angle.
        /// </summary>
        private void lsInitToolStrip_ChtDataLabels()
        {
            ToolStripButton btn;

            // Chart Data Labels
            tsMain.Items.Add(new ToolStripSeparator());
            btn = new ToolStripButton("Enable Data Labels");
            btn.Name = "tsbnEnableLabels";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn.Image = Properties.Resources.label;
            btn.CheckOnClick = true;
            // The initial state is read from the first series only.
            btn.Checked = gChart.Series[0].IsValueShownAsLabel;
            btn.Click += (s, e) =>
            {
                ToolStripButton btn1 = s as ToolStripButton;
                // Unlike most handlers, this loop covers all series, not just cChartSeries. Each
                // one is reset, then set to the button state and given UnitsFormat as its label
                // format.
                foreach (var series in gChart.Series)
                {
                    series.ResetIsValueShownAsLabel();
                    series.IsValueShownAsLabel = btn1.Checked;
                    series.LabelFormat = gChart.gChartInputs.WkChart.UnitsFormat;
                }
            };
            tsMain.Items.Add(btn);

            ToolStripDropDownButton d = new ToolStripDropDownButton("Chart Label Options");
            d.Name = "tssbChartLabelOptions";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.labelOptions;
            tsMain.Items.Add(d);

            // Each entry holds the text, icon, a show flag, an inclusive range for the typed
            // value, a getter that reads the first series and a setter applied to each
            // cChartSeries. Setting an angle turns off smart labels, which would otherwise move
            // the labels; the reset entry turns them back on and ignores its value.
            var chartOptsDic = new List<(string, Bitmap, bool, int limitLower, int limitUpper,
                Func<cChartSeries, int> get, Action<int, cChartSeries> set)>{
                    ("Rotate Label Angle", Properties.Resources.labelRotate, true, -90, 90,
                        (cs) => cs.LabelAngle,
                        (val, cs) => { cs.SmartLabelStyle.Enabled = false; cs.LabelAngle = val;}),
                    ("sep",null, false, 0, 0, null, null),
                    ("Reset Label Options", Properties.Resources.labelRotate, true, 0,0,
                        null,
                        (val, cs) => { cs.SmartLabelStyle.Enabled = true;})
            };

            foreach (var opt in chartOptsDic)
            {
                if (opt.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    if (opt.Item3)
                    {
                        btn = new ToolStripButton(opt.Item1);
                        btn.Name = "tsbnChart" + opt.Item1.Replace(" ", "").Replace("-", "");
                        btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        btn.Image = opt.Item2;
                        btn.Width = 150;
                        btn.Click += (s, e) =>
                        {
                            if (opt.get != null)
                            {
                                // The dialog opens with the first series' angle.
                                string label = opt.get(gChart.Series[0] as cChartSeries).ToString();
                                if (ShowTextInputDialog(ref label, opt.Item1, gChart, true) == DialogResult.OK)
                                {
                                    int val;
                                    if (int.TryParse(label, out val))
                                    {
                                        // Equal limits mean no range check. Otherwise the value
                                        // must be inclusive in range: 90 is applied, while 120
                                        // shows "Error: Rotate Label Angle Out Of Range [-90 to
                                        // 90]" and changes nothing.
                                        if (opt.limitUpper == opt.limitLower ||
                                            val >= opt.limitLower && val <= opt.limitUpper)
                                        {
                                            foreach (var cs in gChart.Series.OfType<cChartSeries>())
                                            {
                                                opt.set(val, cs);
                                            }

                                        }
                                        else
                                        {
                                            MessageBox.Show(String.Format("Error: {0} Out Of Range [{1} to {2}]",
                                                opt.Item1, opt.limitLower, opt.limitUpper), opt.Item1,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reset path: the -1 is ignored by the reset setter.
                                foreach (var cs in gChart.Series.OfType<cChartSeries>())
                                {
                                    opt.set(-1, cs);
                                }
                            }
                        };
                        d.DropDownItems.Add(btn);
                    }
                }
            }
        }
        /// <summary>
        /// Styles the four grid lines of the first chart area and builds a drop-down of toggles for
        /// them.
        /// </summary>
        private void lsInitToolStrip_ChtGridlines()
        {
            ToolStripButton btn;

            // Gridlnes
            tsMain.Items.Add(new ToolStripSeparator());

            ToolStripDropDownButton d = new ToolStripDropDownButton("Chart Gridline Options");
            d.Name = "tsdbChartGridLines";
            d.DisplayStyle = ToolStripItemDisplayStyle.Image;
            d.Image = Properties.Resources.gridlinesGreyDashed;
            tsMain.Items.Add(d);

            var area = gChart.ChartAreas[0];
            Grid gridY1 = area.AxisY.MajorGrid;
            // Only colour and dash style are set here; Enabled is left alone, so each grid line
            // starts visible or hidden as the chart already had it.
            gridY1.LineColor = Color.Black;
            gridY1.LineDashStyle = ChartDashStyle.Solid;
            Grid gridX1 = area.AxisX.MajorGrid;
            gridX1.LineColor = Color.Black;
            gridX1.LineDashStyle = ChartDashStyle.Solid;
            Grid gridY2 = area.AxisY.MinorGrid;
            gridY2.LineColor = Color.LightGray;
            gridY2.LineDashStyle = ChartDashStyle.Dot;
            Grid gridX2 = area.AxisX.MinorGrid;
            gridX2.LineColor = Color.LightGray;
            gridX2.LineDashStyle = ChartDashStyle.Dot;

            // Each getter reports whether any grid line in its group is on, and each setter writes
            // one value to every line in the group. The range fields are not read in this builder.
            var optionsDic = new List<(string, Bitmap, bool, int limitLower, int limitUpper,
                Func<bool> get, Action<bool> set)>{
                    ("Y-Axis Major GridLines", Properties.Resources.gridlinesBlueHorz, true, -90, 90,
                        () => gridY1.Enabled,
                        (val) => { gridY1.Enabled = val;}),
                    ("Y-Axis Minor GridLines", Properties.Resources.gridlinesGreyDashedHorz, true, -90, 90,
                        () => gridY2.Enabled,
                        (val) => { gridY2.Enabled = val;}),
                    ("Y-Axis All GridLines", Properties.Resources.gridlinesBlueHorz, true, -90, 90,
                        () => gridY1.Enabled || gridY2.Enabled,
                        (val) => { gridY1.Enabled = val; gridY2.Enabled = val;}),
                    ("sep",null, false, 0, 0, null, null),
                    ("X-Axis Major GridLines", Properties.Resources.gridlinesBlueVert, true, -90, 90,
                        () => gridX1.Enabled,
                        (val) => { gridX1.Enabled = val;}),
                    ("X-Axis Minor GridLines", Properties.Resources.gridlinesGreyDashedVert, true, -90, 90,
                        () => gridX2.Enabled,
                        (val) => { gridX2.Enabled = val;}),
                    ("X-Axis All GridLines", Properties.Resources.gridlinesBlueVert, true, -90, 90,
                        () => gridX1.Enabled || gridX2.Enabled,
                        (val) => { gridX1.Enabled = val; gridX2.Enabled = val;}),
                    ("sep",null, false, 0, 0, null, null),
                    ("All Axis Major GridLines", Properties.Resources.gridlinesBlueVert, true, -90, 90,
                        () => gridX1.Enabled || gridY1.Enabled,
                        (val) => { gridY1.Enabled = val; gridX1.Enabled = val;}),
                    ("All Axis Minor GridLines", Properties.Resources.gridlinesGreyDashedVert, true, -90, 90,
                        () => gridX2.Enabled || gridY2.Enabled,
                        (val) => { gridX2.Enabled = val; gridY2.Enabled = val;}),
                    ("All Axis All GridLines", Properties.Resources.gridlinesBlueVert, true, -90, 90,
                        () => gridX1.Enabled || gridY1.Enabled || gridX2.Enabled || gridY2.Enabled,
                        (val) => { gridY1.Enabled = val; gridX1.Enabled = val; gridX2.Enabled = val;gridY2.Enabled = val;}),
                    ("sep",null, false, 0, 0, null, null)
                };

            foreach (var opt in optionsDic)
            {
                if (opt.Item1 == "sep")
                {
                    d.DropDownItems.Add(new ToolStripSeparator());
                }
                else
                {
                    if (opt.Item3)
                    {
                        btn = new ToolStripButton(opt.Item1);
                        btn.Name = "tsbnChart" + opt.Item1.Replace(" ", "").Replace("-", "");
                        btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        btn.Image = opt.Item2;
                        btn.Width = 150;
                        btn.Click += (s, e) =>
                        {
                            if (opt.get != null)
                            {
                                // A click flips the group's getter result. For a group this turns
                                // every line off when any is on, and on only when all are off. For
                                // example, with the Y major lines on and the Y minor lines off,
                                // "Y-Axis All GridLines" turns both off.
                                opt.set(!opt.get());
                            }
                        };
                        d.DropDownItems.Add(btn);
                    }
                }
            }
        }
        /// <summary>
        /// Adds two empty text labels, a hidden progress bar and the scenario label, in that order.
        /// Of these, only "tsslActiveScenarioName" is read in this form, by the constructor, which
        /// is why this must run before it.
        /// </summary>
        private void lsInitStatusStrip()
        {
            ToolStripStatusLabel lbl = new ToolStripStatusLabel("");
            lbl.Name = "tsslMain";
            lbl.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(lbl);
            lbl = new ToolStripStatusLabel("");
            lbl.Name = "tsslMain2";
            lbl.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(lbl);
            var ctrl = new ToolStripProgressBar("");
            ctrl.Name = "tspbMain";
            ctrl.Visible = false;
            ssMain.Items.Add(ctrl);
            lbl = new ToolStripStatusLabel("");
            lbl.Name = "tsslActiveScenarioName";
            lbl.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ssMain.Items.Add(lbl);
        }
        #endregion
        #region Basic Input
        /// <summary>
        /// Shows a small modal dialog with a text box, OK and Cancel, centred over ctrl, and
        /// returns the button used. input is always overwritten with the box's text, even on
        /// Cancel, so callers act on the text only when OK comes back.
        /// </summary>
        private static DialogResult ShowTextInputDialog(ref string input, string caption, Control ctrl, bool numbersOnly = false)
        {
            System.Drawing.Size size = new System.Drawing.Size(400, 70);
            Form inputBox = new Form();

            inputBox.StartPosition = FormStartPosition.CenterParent;
            inputBox.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = caption;
            System.Windows.Forms.TextBox textBox = new TextBox();
            // The box spans the client width minus 5 pixels on each side: 390 of 400.
            textBox.Size = new System.Drawing.Size(size.Width - 10, 23);
            textBox.Location = new System.Drawing.Point(5, 5);
            textBox.Text = input;
            if (numbersOnly)
            {
                // Any key that is not a digit, '.', backspace or '-' is marked handled and is not
                // typed. The filter checks single key presses only, so the order of characters is
                // left for the caller's parse to judge.
                textBox.KeyPress += (s, e) =>
                {
                    if (!Char.IsDigit(e.KeyChar))
                        if (!(new[] { '.', '\b', '-' }).Contains(e.KeyChar))
                            e.Handled = true;
                };
            }
            inputBox.Controls.Add(textBox);

            Button okButton = new Button();
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // The buttons sit at x = 240 and x = 320 in the 400-wide client area, each 75 wide, so
            // Cancel ends 5 pixels from the right edge.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 39);
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 39);
            inputBox.Controls.Add(cancelButton);

            // Enter gives OK and Escape gives Cancel, through the buttons' DialogResult values.
            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog(ctrl);
            // Read before Dispose, while the text box still exists.
            input = textBox.Text;
            inputBox.Dispose();
            return result;
        }
        #endregion
    }
}
