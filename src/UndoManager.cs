using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace RhythmRascal
{
    /// <summary>
    /// Undo and redo for a data set. The changes made between two idle moments of the application
    /// (one user action) form one step; each step keeps the data set's state before it.
    /// </summary>
    public class UndoManager
    {
        private readonly DataSet _ds;
        private readonly Stack<string> _undo = new Stack<string>();
        private readonly Stack<string> _redo = new Stack<string>();
        private string _current;
        private bool _changed;
        private bool _restoring;

        public event UndoStatusChangedEventHandler UndoStatusChanged;

        public UndoManager(DataSet ds)
        {
            _ds = ds;
            foreach (DataTable table in _ds.Tables)
            {
                table.RowChanged += table_Changed;
                table.RowDeleted += table_Changed;
            }
            Application.Idle += Application_Idle;
            Reset();
        }

        public bool CanUndo { get { return _undo.Count > 0 || _changed; } }

        public bool CanRedo { get { return _redo.Count > 0; } }

        /// <summary>
        /// Forgets every step: a new or opened song starts with nothing to undo.
        /// </summary>
        public void Reset()
        {
            _undo.Clear();
            _redo.Clear();
            _current = _ds.GetXml();
            _changed = false;
            OnUndoStatusChanged();
        }

        /// <summary>
        /// Closes the step being made, if the data differs from the last step's.
        /// </summary>
        public void Commit()
        {
            if (!_changed)
            {
                return;
            }
            _changed = false;
            string state = _ds.GetXml();
            if (state != _current)
            {
                _undo.Push(_current);
                _current = state;
                _redo.Clear();
            }
            OnUndoStatusChanged();
        }

        public void Undo()
        {
            Commit();
            if (_undo.Count > 0)
            {
                _redo.Push(_current);
                Restore(_undo.Pop());
            }
        }

        public void Redo()
        {
            if (_redo.Count > 0)
            {
                _undo.Push(_current);
                Restore(_redo.Pop());
            }
        }

        private void Restore(string state)
        {
            _restoring = true;
            try
            {
                _ds.Clear();
                _ds.ReadXml(new StringReader(state));
            }
            finally
            {
                _restoring = false;
            }
            _current = state;
            _changed = false;
            OnUndoStatusChanged();
        }

        private void OnUndoStatusChanged()
        {
            if (UndoStatusChanged != null)
            {
                UndoStatusChanged(CanUndo, CanRedo);
            }
        }

        private void table_Changed(object sender, DataRowChangeEventArgs e)
        {
            if (!_restoring && !_changed && e.Action != DataRowAction.Commit)
            {
                _changed = true;
                OnUndoStatusChanged();
            }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // What is typed into one text box is one step, closed when the box is left.
            foreach (Form form in Application.OpenForms)
            {
                if (form.ActiveControl is TextBoxBase && form.ActiveControl.Focused)
                {
                    return;
                }
            }
            Commit();
        }
    }
}
