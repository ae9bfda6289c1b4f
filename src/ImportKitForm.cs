/*
 * Lets the user pick a song file, loads it into the form's own dataset, and lists its pads in a
 * grid bound to that dataset so chosen pads can be imported into the current project. InitAndShow
 * is the entry point; it sets the controller, the file name and the data that the OK handler later
 * relies on. On OK, each selected pad row gets its file path settled against the song file and its
 * sample checked. It is then handed to the data controller with the option chosen in the options
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RhythmRascal.Data;
using RhythmRascal.Util;
using Infragistics.Win;
using RhythmRascal.Util.Extensions;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using RhythmRascal.ProjectForms;


namespace RhythmRascal
{
    public partial class ImportKitForm : Form
    {
        private ApplicationController _controller;
        /// <summary>
        /// Created and bound to the grid in InitializeComponent; it is filled only by ReadXml in
        /// InitAndShow.
        /// </summary>
        private ProjectDataSet _ds; 
        private string _songFileName;
        private RhythmRascalForm _applicationForm;

        public ImportKitForm()
        {
            InitializeComponent();

        }

        
        public void InitAndShow(RhythmRascalForm applicationForm, ApplicationController controller)
        {


            _applicationForm = applicationForm;
            _controller = controller;


            // If the file dialog is cancelled, nothing is read and this form is never shown.
            if (ofdLoadSongFile.ShowDialog() == DialogResult.OK)
            {
                _songFileName = ofdLoadSongFile.FileName;
                _ds.ReadXml(_songFileName);
                ShowDialog();
                
            }
        }

      



     

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                SelectedRowsCollection selectedRows = grdPad.Selected.Rows;
                if (selectedRows != null && selectedRows.Count > 0)
                {
                    ImportRows(selectedRows);

                }
                else
                {
                    FormUtil.ShowInfo("No pads were selected, so none were imported.");
                }
            }
            catch (Exception ex)
            {
                FormUtil.ShowError(ex.Message);
                DebugOut.WriteException(ex, "ImportKitForm, btnOk_Click");
            }

            // Closes in every case: after an import, after the nothing-selected notice, or after
            // an error.
            Close();
        }

        /// <summary>
        /// Import all selected pads from the song file
        /// </summary>
        /// <param name="selectedRows"></param>
        private void ImportRows(SelectedRowsCollection selectedRows)
        {


            ImportKitOptions selectedOption = importKitOptionsControl1.SelectedOption;

            foreach (UltraGridRow row in selectedRows)
            {

                ProjectDataSet.PadRow padRow = grdPad.GetDataRowFromRow(row) as ProjectDataSet.PadRow;
                if (padRow != null)
                {
                    // The path is settled first because the validation below reads
                    // padRow.Filename; rows that are not pads or fail validation are skipped
                    // without notice.
                    _controller.EnsurePadFileHasFullPath(padRow, _songFileName);
                }

                if (padRow != null && _controller.ValidateSampleFile(padRow.Filename))
                {
                    
                    _controller.DataControllerObject.ImportPadFromExternalSongFile(padRow, _songFileName, selectedOption);
                   
                }
            }

            
        }

        

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Starts from an empty selection, then marks each top-level pad row.
            grdPad.Selected.Rows.Clear();
            foreach(UltraGridRow row in grdPad.Rows)
            {
                row.Selected = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdPad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Swaps the Color column's editor for a colour picker; a failure is reported but
                // the grid still loads.
                grdPad.DisplayLayout.Bands[0].Columns["Color"].EditorComponent = new UIHelper().BuildDrumColorPicker();
            }
            catch (Exception ex)
            {
                FormUtil.ShowError("Error initializing drum pad drop down " + ex.Message);
                DebugOut.WriteException(ex, "Error initializing drum pad drop down");
            }
        }

    }
}
