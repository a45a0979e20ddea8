/*
 * Converts a delimited input file into the column layout of a chosen protocol. On load the form
 * finds the application folder, sets up a two-tier grid header and reads every top-level *.cfg
 * file in the Protocols subfolder into the protocol combo box; choosing an item makes it the
 * current protocol in cfg. Choosing an input file reloads all configs and binds the protocol's
 * fields to the grid. It then adds combo-box columns that list the file's header fields and
 * pre-fills matches by name or alias. Export requires every field to be mapped, writes the
 * converted rows through ExportFile and shows errors through ValidateOutput. It can then append
 * unmapped input columns as extra fields for a second export. A protocol must be selected before a
 * file, and the paint and formatting handlers look up grid columns by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORDALIA.DataStructureConverter.Classes;
using Microsoft.VisualBasic.FileIO;

namespace DORDALIA.DataStructureConverter
{
    public partial class frmMain : DORDALIA.DataStructureConverter.Classes.frmBase
    {
        /// <summary>
        /// Folder of the entry assembly, set in frmMain_Load; LoadConfig builds the Protocols path
        /// from it, so configs can only be loaded after Load has run.
        /// </summary>
        private string FAppPath;
        /// <summary>
        /// Full path of the chosen input file; empty until a file is picked and again after
        /// ResetData.
        /// </summary>
        private string FDataFile = "";
        private BindingList<ProtocolVar> protocolBindingList;
        private BindingList<ProtocolConfig> cfgBindingList;

        /// <summary>
        /// One ProtocolConfig per config file, in the order Directory.GetFiles returns them; it is
        /// the combo box's data source, so an index here is also a combo box index.
        /// </summary>
        private List<ProtocolConfig> CfgList;
        /// <summary>
        /// The selected protocol. Its Fields receive MappedColumn values from the grid and
        /// TryAutomaticMapping, and export appends extra fields to it. Only the combo box handler
        /// and ResetData assign it.
        /// </summary>
        private ProtocolConfig cfg;
        /// <summary>
        /// Parsed input file; null until a file is chosen, and export refuses to run while it is
        /// null.
        /// </summary>
        private InputIncidenceFile inputFile;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-reads every config file from disk, so the new ProtocolConfig objects drop any
        /// mappings or extra fields added to the previous ones.
        /// </summary>
        public void ResetData()
        {
            this.cfg = null;
            this.inputFile = null;
            this.FDataFile = "";
            this.txtFileName.Text = "";
            this.LoadConfig();
        }

        public void BindProtocolList()
        {
            this.cfgBindingList = new BindingList<ProtocolConfig>(this.CfgList);
            // With ValueMember null, SelectedValue is the ProtocolConfig item itself, which
            // cbProtocol_SelectedValueChanged tests for; DataSource is assigned last so the
            // display settings are in place when the list binds.
            this.cbProtocol.DisplayMember = "Name";
            this.cbProtocol.ValueMember = null;
            this.cbProtocol.DataSource = this.cfgBindingList;
        }

        public void BindProtocolConfig()
        {
            // The grid generates one column per ProtocolVar property. Every column is locked first
            // and only the two mapping columns are unlocked. Hidden columns stay in the grid, so
            // CellFormatting can still read IsExtra, and each Contains check skips a property that
            // has no column.
            this.protocolBindingList = new BindingList<ProtocolVar>(this.cfg.Fields);
            var bind = new BindingSource(this.protocolBindingList, null);

            this.gridProtocol.DataSource = bind;

            foreach (DataGridViewColumn column in this.gridProtocol.Columns)
            {
                column.ReadOnly = true;
            }

            if (this.gridProtocol.Columns.Contains("Position"))
            {
                this.gridProtocol.Columns["Position"].Width = 60;
            }

            if (this.gridProtocol.Columns.Contains("Label"))
            {
                this.gridProtocol.Columns["Label"].HeaderText = "Description";
                this.gridProtocol.Columns["Label"].Width = 200;
            }

            if (this.gridProtocol.Columns.Contains("Aliases"))
            {
                this.gridProtocol.Columns["Aliases"].Visible = false;
            }

            if (this.gridProtocol.Columns.Contains("IsMandatory"))
            {
                this.gridProtocol.Columns["IsMandatory"].Visible = false;
            }

            if (this.gridProtocol.Columns.Contains("FieldType"))
            {
                this.gridProtocol.Columns["FieldType"].Visible = false;
            }

            if (this.gridProtocol.Columns.Contains("MaxLength"))
            {
                this.gridProtocol.Columns["MaxLength"].Visible = false;
            }

            if (this.gridProtocol.Columns.Contains("IsExtra"))
            {
                this.gridProtocol.Columns["IsExtra"].Visible = false;
            }

            if (this.gridProtocol.Columns.Contains("UnknownValue"))
            {
                this.gridProtocol.Columns["UnknownValue"].Visible = false;
            }
            
            // On this first bind MappedColumn is a plain generated column; btnSelectFile_Click
            // replaces it with a combo-box column once the input file's headers are known.
            if (this.gridProtocol.Columns.Contains("MappedColumn"))
            {
                this.gridProtocol.Columns["MappedColumn"].ReadOnly = false;
            }

            if (this.gridProtocol.Columns.Contains("ExtraMappedColumn"))
            {
                this.gridProtocol.Columns["ExtraMappedColumn"].ReadOnly = false;
            }
        }

        public void LoadConfig()
        {
            this.CfgList = new List<ProtocolConfig>();

            // Only the Protocols folder itself is searched. An empty folder leaves the combo box
            // without items, so cfg stays null and no file can be chosen.
            foreach (var configFile in Directory.GetFiles(this.FAppPath + "\\Protocols", "*.cfg", System.IO.SearchOption.TopDirectoryOnly))
            {
                this.CfgList.Add(new ProtocolConfig(configFile));
            }

            this.BindProtocolList();
        }
        
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // The mapping columns need the protocol's fields, so a protocol must be chosen before
            // any file.
            if (this.cfg is null)
            {
                MessageBox.Show("No protocol selected!");
                return;
            }

            if (this.dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // ResetData reloads the protocol list, which rebinds cbProtocol and raises
                // SelectedValueChanged with the first protocol; selecting the chosen one again
                // makes cfg its fresh instance.
                string protocolName = this.cfg.Name;
                this.ResetData();
                // FindIndex compares by Name, so if two configs share a name the first one is
                // selected.
                this.cbProtocol.SelectedIndex = this.CfgList.FindIndex(p => p.Name == protocolName);
                this.FDataFile = this.dlgOpenFile.FileName;
                this.txtFileName.Text = this.FDataFile;

                this.BindProtocolConfig();

                // The file is read after the grid is bound, so an invalid file still shows the
                // protocol fields but returns before the mapping columns are replaced.
                this.inputFile = new InputIncidenceFile(this.FDataFile);

                if (!this.inputFile.IsValid)
                {
                    MessageBox.Show("Input file not valid!");
                    return;
                }

                // Slot 0 is a placeholder and the header names follow in file order, so the
                // numbers shown are 1-based column positions. Example: headers "ID;Date" give "<<
                // leave blank >>", "1 - ID" and "2 - Date", each with its bare name as Value. The
                // placeholder is a non-blank string, so choosing it passes the export check.
                List<string> cb = new List<string>(this.inputFile.Fields.Count + 1);
                cb.Add("<< leave blank >>");
                cb.AddRange(this.inputFile.Fields);

                List<MapColumnField> cbSource = new List<MapColumnField>(this.inputFile.Fields.Count + 1);

                for (int i = 0; i < cb.Count; i++)
                {
                    if (i == 0)
                    {
                        cbSource.Add(new MapColumnField() { Name = cb[i], Value = cb[i] });
                    }
                    else
                    {
                        cbSource.Add(new MapColumnField() { Name = i.ToString() + " - " + cb[i], Value = cb[i] });
                    }
                }

                // DataPropertyName writes the chosen Value, the bare header name, into
                // ProtocolVar.MappedColumn while the list shows Name. It keeps the column name
                // "MappedColumn", which the Paint and CellFormatting handlers look up.
                DataGridViewComboBoxColumn dgCb = new DataGridViewComboBoxColumn();
                dgCb.Name = "MappedColumn";
                dgCb.DataPropertyName = "MappedColumn";
                dgCb.ValueMember = "Value";
                dgCb.DisplayMember = "Name";
                dgCb.DataSource = cbSource;
                dgCb.ValueType = typeof(string);
                dgCb.HeaderText = "Map to...";
                dgCb.Width = 200;

                // Choices for extra fields; the column stays hidden until export offers to add the
                // input file's unmapped columns.
                List<string> cbExtra = new List<string>(3);
                cbExtra.Add("");
                cbExtra.Add("<< ignore >>");
                cbExtra.Add("<< include >>");

                DataGridViewComboBoxColumn cbExtraDg = new DataGridViewComboBoxColumn();
                cbExtraDg.Name = "ExtraMappedColumn";
                cbExtraDg.DataPropertyName = "ExtraMappedColumn";
                cbExtraDg.DataSource = cbExtra;
                cbExtraDg.ValueType = typeof(string);
                cbExtraDg.HeaderText = "Additional field";
                cbExtraDg.Width = 200;
                cbExtraDg.Visible = false;

                // The generated columns are removed first so the names stay unique. The new ones
                // are added at the end with MappedColumn directly before ExtraMappedColumn, the
                // pair the "Available fields" caption spans.
                if (this.gridProtocol.Columns.Contains("MappedColumn"))
                {
                    this.gridProtocol.Columns.Remove("MappedColumn");
                }

                if (this.gridProtocol.Columns.Contains("ExtraMappedColumn"))
                {
                    this.gridProtocol.Columns.Remove("ExtraMappedColumn");
                }

                this.gridProtocol.Columns.Add(dgCb);
                this.gridProtocol.Columns.Add(cbExtraDg);

                // Fills MappedColumn on the protocol's fields from header names, after the combo
                // column exists so the values have matching items.
                this.TryAutomaticMapping();
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.FAppPath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

            this.gridProtocol.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Doubles the header: CellPainting draws each column's caption in the bottom half and
            // the Paint handler draws group captions in the top half.
            this.gridProtocol.ColumnHeadersHeight = this.gridProtocol.ColumnHeadersHeight * 2;
            this.gridProtocol.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            this.gridProtocol.CellPainting += GridProtocol_CellPainting;
            this.gridProtocol.Paint += GridProtocol_Paint;
            this.gridProtocol.Scroll += GridProtocol_Scroll;
            this.gridProtocol.ColumnWidthChanged += GridProtocol_ColumnWidthChanged;
            // Subscribed before LoadConfig so the first binding already sets cfg to the initially
            // selected protocol.
            this.cbProtocol.SelectedValueChanged += cbProtocol_SelectedValueChanged;

            this.LoadConfig();
        }

        private void cbProtocol_SelectedValueChanged(object sender, EventArgs e)
        {
            // Because ValueMember is null the selected item comes back as a ProtocolConfig; any
            // other value, such as nothing selected, clears cfg.
            if (this.cbProtocol.SelectedValue is ProtocolConfig selectedProtocol)
            {
                this.cfg = selectedProtocol;
            }
            else
            {
                this.cfg = null;
            }
        }

        private void GridProtocol_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Group captions span several columns, so a width change must repaint the whole top
            // half. Example: a 46-pixel header repaints a 23-pixel strip across the grid.
            Rectangle rtHeader = this.gridProtocol.DisplayRectangle;
            rtHeader.Height = this.gridProtocol.ColumnHeadersHeight / 2;
            this.gridProtocol.Invalidate(rtHeader);
        }

        private void GridProtocol_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the columns under the group captions, so the top half is repainted
            // for the same reason as on a width change.
            Rectangle rtHeader = this.gridProtocol.DisplayRectangle;
            rtHeader.Height = this.gridProtocol.ColumnHeadersHeight / 2;
            this.gridProtocol.Invalidate(rtHeader);
        }

        private void GridProtocol_Paint(object sender, PaintEventArgs e)
        {
            using (StringFormat strFormat = new StringFormat())
            using (Font fnt = new Font(this.gridProtocol.Font, FontStyle.Bold))
            using (SolidBrush backBrush = new SolidBrush(this.gridProtocol.ColumnHeadersDefaultCellStyle.BackColor))
            using (SolidBrush foreBrush = new SolidBrush(this.gridProtocol.ColumnHeadersDefaultCellStyle.ForeColor))
            {
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                //Draw first group text
                if (this.gridProtocol.Columns.Count > 0)
                {
                    // Once the grid has any columns, this needs Position, Name, Label,
                    // MappedColumn and ExtraMappedColumn to exist, since each is looked up by
                    // name.
                    Rectangle requiredGroup = this.gridProtocol.GetCellDisplayRectangle(this.gridProtocol.Columns["Position"].Index, -1, true);
                    int nameWidth = this.gridProtocol.GetCellDisplayRectangle(this.gridProtocol.Columns["Name"].Index, -1, true).Width;
                    int labelWidth = this.gridProtocol.GetCellDisplayRectangle(this.gridProtocol.Columns["Label"].Index, -1, true).Width;

                    // The group box is inset by one pixel on each side so the grid lines stay
                    // visible. Example: header cell at Y 0, height 46, with widths 60, 100 and 200
                    // gives Y 1, width 358 and height 21.
                    requiredGroup.X += 1;
                    requiredGroup.Y += 1;
                    requiredGroup.Width = requiredGroup.Width + nameWidth + labelWidth - 2;
                    requiredGroup.Height = requiredGroup.Height / 2 - 2;
                    e.Graphics.FillRectangle(backBrush, requiredGroup);
                    e.Graphics.DrawString("Required protocol fields", fnt, foreBrush, requiredGroup, strFormat);

                    // The second group starts at MappedColumn and adds the width of
                    // ExtraMappedColumn. While that column is hidden its display rectangle is
                    // empty, so the group covers only MappedColumn.
                    Rectangle availableGroup = this.gridProtocol.GetCellDisplayRectangle(this.gridProtocol.Columns["MappedColumn"].Index, -1, true);
                    int extraWidth = this.gridProtocol.GetCellDisplayRectangle(this.gridProtocol.Columns["ExtraMappedColumn"].Index, -1, true).Width;

                    availableGroup.X += 1;
                    availableGroup.Y += 1;
                    availableGroup.Width = availableGroup.Width + extraWidth - 2;
                    availableGroup.Height = availableGroup.Height / 2 - 2;
                    e.Graphics.FillRectangle(backBrush, availableGroup);
                    e.Graphics.DrawString("Available fields", fnt, foreBrush, availableGroup, strFormat);
                }
            }
        }

        private void GridProtocol_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only column header cells are drawn here; row -1 is the header row and column -1 is
            // the top-left corner, which keeps its default look.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                // Example: a 46-pixel header cell gives a bottom half starting 23 pixels down and
                // 23 pixels tall.
                Rectangle bottomHalf = e.CellBounds;
                bottomHalf.Y += e.CellBounds.Height / 2;
                bottomHalf.Height = e.CellBounds.Height / 2;
                e.PaintBackground(bottomHalf, true);
                e.PaintContent(bottomHalf);
                // Handled stops default painting, which would otherwise fill the whole cell and
                // cover the group caption in the top half.
                e.Handled = true;
            }
        }

        private void gridProtocol_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell, so these four lookups need the Position, Name, Label and
            // IsExtra columns to exist, including the hidden IsExtra.
            DataGridViewCell cPos = this.gridProtocol.Rows[e.RowIndex].Cells[this.gridProtocol.Columns["Position"].Index];
            DataGridViewCell cName = this.gridProtocol.Rows[e.RowIndex].Cells[this.gridProtocol.Columns["Name"].Index];
            DataGridViewCell cLabel = this.gridProtocol.Rows[e.RowIndex].Cells[this.gridProtocol.Columns["Label"].Index];
            DataGridViewCell cIsExtra = this.gridProtocol.Rows[e.RowIndex].Cells[this.gridProtocol.Columns["IsExtra"].Index];

            // Standard rows are judged by their MappedColumn cell, and extra rows by
            // ExtraMappedColumn only while it is visible. Convert.ToBoolean(null) is false, so a
            // row without an IsExtra value counts as standard.
            if ((this.gridProtocol.Columns.Contains("MappedColumn") && e.ColumnIndex.Equals(this.gridProtocol.Columns["MappedColumn"].Index) && Convert.ToBoolean(cIsExtra.Value) == false)
                || (this.gridProtocol.Columns.Contains("ExtraMappedColumn") && e.ColumnIndex.Equals(this.gridProtocol.Columns["ExtraMappedColumn"].Index)) && this.gridProtocol.Columns["ExtraMappedColumn"].Visible == true && Convert.ToBoolean(cIsExtra.Value))
            {
                // An unmapped row turns its first three cells red with bold white text, and a
                // mapped row dark green on white.
                if (e.Value is null)
                {
                    cPos.Style.BackColor = Color.Red;
                    cPos.Style.Font = new Font(this.gridProtocol.Font, FontStyle.Bold);
                    cPos.Style.ForeColor = Color.White;
                    cName.Style.BackColor = Color.Red;
                    cName.Style.Font = new Font(this.gridProtocol.Font, FontStyle.Bold);
                    cName.Style.ForeColor = Color.White;
                    cLabel.Style.BackColor = Color.Red;
                    cLabel.Style.Font = new Font(this.gridProtocol.Font, FontStyle.Bold);
                    cLabel.Style.ForeColor = Color.White;
                }
                else
                {
                    cPos.Style.BackColor = Color.White;
                    cPos.Style.Font = this.gridProtocol.Font;
                    cPos.Style.ForeColor = Color.DarkGreen;
                    cName.Style.BackColor = Color.White;
                    cName.Style.Font = this.gridProtocol.Font;
                    cName.Style.ForeColor = Color.DarkGreen;
                    cLabel.Style.BackColor = Color.White;
                    cLabel.Style.Font = this.gridProtocol.Font;
                    cLabel.Style.ForeColor = Color.DarkGreen;
                }
            }
        }

        private void TryAutomaticMapping()
        {
            foreach (var f in this.cfg.Fields)
            {
                // Aliases are comma-separated and compared trimmed and in upper case. Example:
                // "dob, birth date" becomes "DOB" and "BIRTH DATE", so header "Birth Date"
                // matches. An empty string gives one empty alias.
                List<string> aliases = f.Aliases.Split(',').Select(p => p.Trim().ToUpper())
                       .ToList();

                // The loop does not stop at a match, so when several headers match, the last one
                // in file order is kept; a field with no match keeps its current MappedColumn.
                foreach (var fx in this.inputFile.Fields)
                {
                    if (f.Name.ToUpper().Equals(fx.ToUpper()) || aliases.Contains(fx.ToUpper()))
                    {
                        f.MappedColumn = fx;
                    }
                }
            }
        }

        public bool ExportFile(InputIncidenceFile inFile, ProtocolConfig protocol, string outputPath, bool includeExtra = false)
        {
            try
            {
                // The whole output is built in memory and written in one call only after every row
                // is converted, so a failure leaves no partial output file.
                StringBuilder res = new StringBuilder();

                // write headers
                res.AppendLine(protocol.GetHeaderText(includeExtra));

                using (TextFieldParser parser = new TextFieldParser(inFile.Filename))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    // Only the header's delimiter splits fields, and a quoted value may contain it.
                    parser.Delimiters = new string[] { inFile.Delimiter };
                    parser.HasFieldsEnclosedInQuotes = true;
                    parser.TrimWhiteSpace = true;

                    //first loop read headers
                    parser.ReadFields();

                    while (!parser.EndOfData)
                    {
                        // After ReadFields, LineNumber points past the row, so subtracting one gives
                        // that row's line; once the end of the file is reached it is -1, and the last
                        // row takes the number read before it.
                        long lineNumber = parser.LineNumber;
                        string[] row = parser.ReadFields();
                        res.AppendLine(protocol.GetConvertedRow(inFile.Fields, row, parser.LineNumber == -1 ? lineNumber : parser.LineNumber - 1, includeExtra));
                    }

                    parser.Close();
                    parser.Dispose();
                }

                // WriteAllText replaces any existing file at outputPath.
                File.WriteAllText(outputPath, res.ToString());

                return true;
            }
            catch (Exception ex)
            {
                // Any failure while reading, converting or writing is reported here and turns into
                // a false return, so callers never see the exception.
                MessageBox.Show("Error during the export: " + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.cfg is null || this.inputFile is null)
            {
                MessageBox.Show("Configuration error!");
                return;
            }

            // Every field needs a non-blank MappedColumn, and extra fields also need a non-blank
            // ExtraMappedColumn. Example: an extra field set to "" fails the check, while "<<
            // ignore >>" passes.
            bool allFieldsMapped = true;

            foreach (var field in this.cfg.Fields)
            {
                allFieldsMapped = allFieldsMapped && !string.IsNullOrWhiteSpace(field.MappedColumn) && (!field.IsExtra || !string.IsNullOrWhiteSpace(field.ExtraMappedColumn));
            }

            if (!allFieldsMapped)
            {
                MessageBox.Show("All the variables must be mapped to specific columns (or leave blank). Please check!", "Error");
                return;
            }

            if (this.dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // Extra columns are written only when the protocol reports it has some, which
                // happens after the additional-fields step below.
                if (this.ExportFile(this.inputFile, this.cfg, this.dlgSaveFile.FileName, this.cfg.HasExtraColumns()))
                {
                    MessageBox.Show("File successfully converted.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Cleared so the next save dialog does not offer the previous output name.
                this.dlgSaveFile.FileName = "";

                this.ValidateOutput();

                // clear errors from first check
                this.cfg.Errors.Clear();

                // check for additional and not mapped fields from input file
                List<string> additionalFields = new List<string>();

                // Collects input headers that ContainsMappedField does not report as used by the
                // protocol.
                foreach (string field in this.inputFile.Fields)
                {
                    if (!this.cfg.ContainsMappedField(field))
                    {
                        additionalFields.Add(field);
                    }
                }

                // if the input file contains additional fields not mapped
                if (additionalFields.Count > 0)
                {
                    if (MessageBox.Show("There are additional fields in the input file not used in the final output. Do you want to create an additional file including these fields?", "Additional fields", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (string field in additionalFields)
                        {
                            // Each new field takes the position after the one
                            // GetLastPosition(true) returns at that moment. Its MappedColumn is
                            // preset to the same-named input column, and ExtraMappedColumn still
                            // has to be chosen in the grid before the next export.
                            this.cfg.Fields.Add(new ProtocolVar(this.cfg.GetLastPosition(true) + 1, field) { IsExtra = true, Label = "Additional field " + field, MappedColumn = field });
                        }

                        // Rebinding makes MappedColumn editable again, so the lock comes after it.
                        this.BindProtocolConfig();

                        // lock mapping on standard fields
                        this.gridProtocol.Columns["MappedColumn"].ReadOnly = true;

                        this.gridProtocol.Columns["ExtraMappedColumn"].Visible = true;

                        // Scrolls to the last row so the appended extra fields are in view; the
                        // list of additional fields is non-empty here, so at least one row exists.
                        this.gridProtocol.FirstDisplayedScrollingRowIndex = this.gridProtocol.RowCount - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the conversion errors of the last export in the Results window, when there are any.
        /// </summary>
        public void ValidateOutput()
        {
            // The dialog is modal and owned by this form, and it is disposed when the user closes
            // it.
            if (this.cfg.Errors.Count > 0)
            {
                using (frmResults results = new frmResults(this.cfg.Errors))
                {
                    results.ShowDialog(this);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
