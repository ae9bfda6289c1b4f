/*
 * Tracks the open file's name and its unsaved-changes flag for the hosting form. New and the
 * file-dialog Open first call CloseDocument, which may prompt and save. Each then raises its event
 * so the form can do the real work, and finally calls SetDocument to record the name, clear Dirty
 * and refresh the title. Save without a name goes through SaveAs. The Dirty setter refreshes the
 * title only when the flag actually changes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using RhythmRascal.Data;

namespace RhythmRascal
{
    /// <summary>
    /// Keeps the document's file name and dirty state for the hosting form: it asks for file names,
    /// prompts to save a changed document, shows the file in the form's title and raises
    /// NewDocument, OpenDocument and SaveDocument for the form to do the reading and writing.
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        #region Fields

        private Form _hostingForm;
        private string _fileName;
        private bool _dirty;

        #endregion

        #region Constructors

        public DocumentManager()
        {
        }

        /// <summary>
        /// Adding itself to the container makes the component get disposed along with the form's
        /// other components.
        /// </summary>
        public DocumentManager(IContainer container)
        {
            container.Add(this);
        }

        #endregion

        #region Properties

        public Form HostingForm
        {
            get { return _hostingForm; }
            set { _hostingForm = value; }
        }

        public string DefaultExtension { get; set; }

        public string DefaultExtDescription { get; set; }

        public string Filter { get; set; }

        /// <summary>
        /// The full path of the open document, or null for a new document never saved.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        public bool Dirty
        {
            get { return _dirty; }
            set
            {
                // Comparing first avoids rewriting the title on every edit when the flag is
                // already set.
                if (_dirty != value)
                {
                    _dirty = value;
                    UpdateTitle();
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler NewDocument;
        public event OpenDocumentEventHandler OpenDocument;
        public event OpenDocumentEventHandler SaveDocument;

        #endregion

        #region Methods

        public bool New()
        {
            // Prompting first lets the user keep unsaved changes. A cancel stops the new document
            // from being started.
            if (!CloseDocument())
            {
                return false;
            }
            if (NewDocument != null)
            {
                NewDocument(this, EventArgs.Empty);
            }
            // The document becomes Untitled and clean only after the NewDocument handlers have
            // run.
            SetDocument(null);
            return true;
        }

        /// <summary>
        /// Asks for a file and opens it; false when the user cancelled.
        /// </summary>
        public bool Open()
        {
            if (!CloseDocument())
            {
                return false;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExtension;
                if (dialog.ShowDialog(_hostingForm) != DialogResult.OK)
                {
                    return false;
                }
                // Open(string) does not prompt. The prompt has already been handled by
                // CloseDocument above.
                return Open(dialog.FileName);
            }
        }

        public bool Open(string fileName)
        {
            if (OpenDocument != null)
            {
                // If a handler throws, SetDocument is not reached, so the old name and dirty flag
                // stay.
                OpenDocument(this, fileName);
            }
            SetDocument(fileName);
            return true;
        }

        public bool Save()
        {
            if (_fileName == null)
            {
                return SaveAs();
            }
            return Save(_fileName);
        }

        public bool SaveAs()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Filter;
                dialog.DefaultExt = DefaultExtension;
                dialog.AddExtension = true;
                // Only the file name is suggested, and a new document gets a blank name.
                dialog.FileName = _fileName == null ? "" : Path.GetFileName(_fileName);
                if (dialog.ShowDialog(_hostingForm) != DialogResult.OK)
                {
                    return false;
                }
                return Save(dialog.FileName);
            }
        }

        public bool Save(string fileName)
        {
            if (SaveDocument != null)
            {
                SaveDocument(this, fileName);
            }
            // The saved path becomes the document's name, so later calls to Save write there
            // without asking.
            SetDocument(fileName);
            return true;
        }

        /// <summary>
        /// Gives the user the chance to save a changed document; false when the user cancelled.
        /// </summary>
        public bool CloseDocument()
        {
            if (!_dirty)
            {
                return true;
            }
            DialogResult result = MessageBox.Show(_hostingForm,
                "Do you want to save the changes to " + DocumentTitle + "?",
                ApplicationSettings.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            // Yes saves first, and Save may open SaveAs. Cancelling that dialog returns false,
            // which keeps the document open. No discards the changes.
            return result == DialogResult.No || Save();
        }

        private string DocumentTitle
        {
            get { return _fileName == null ? "Untitled" : Path.GetFileName(_fileName); }
        }

        private void SetDocument(string fileName)
        {
            _fileName = fileName;
            // The field is set directly, not through Dirty, so the title is refreshed exactly
            // once, even when the flag was already false.
            _dirty = false;
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            if (_hostingForm != null)
            {
                // For example, a changed song.rrp shows as "song.rrp* - " followed by the
                // application name.
                _hostingForm.Text = DocumentTitle + (_dirty ? "*" : "") + " - " + ApplicationSettings.ApplicationName;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}
