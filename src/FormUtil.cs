/*
 * Static helpers for forms: a recursive search and restyling of a control tree, and starting
 * Explorer, registered applications or command lines through Process.Start. The start helpers
 * catch any exception and report it through ShowError and Util.DebugOut instead of rethrowing. It
 * also stores window state and bounds in the per-user application registry, keyed by the form's
 * Name, and shows message boxes with fixed captions.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RhythmRascal
{
    // Вспомогательные функции для работы с формами
    public class FormUtil
    {
        // функция поиска дочернего контрола по Handle - идентификатору окна
        static public Control FindControlByHandle(Control parent, IntPtr handle)
        {
            // The search is depth-first: the parent is checked before its children, and the first
            // match is returned, while null means no control in the tree has that handle. Reading
            // Handle creates a control's window if it has none yet.
            if (parent.Handle == handle) return parent;
            foreach(Control child in parent.Controls)
            {
                Control found = FindControlByHandle(child, handle);
                if (found != null) return found;
            }
            return null;
        }

        // Замена дефолтного 3д стиля на flat стиль (SYSTEM)
        static public void SetFlatStyleSystem(Control parent)
        {
            foreach(Control control in parent.Controls)
            {
                // Only GroupBox, ButtonBase and Label are restyled, but every child of any type is
                // still recursed into, so controls inside nested containers are reached.
                if (control is GroupBox) (control as GroupBox).FlatStyle = FlatStyle.System;
                else if (control is ButtonBase) (control as ButtonBase).FlatStyle = FlatStyle.System;
                else if (control is Label) (control as Label).FlatStyle = FlatStyle.System;
                SetFlatStyleSystem(control);
            }
        }

        // Открытие проводника с выделением файла
        static public void OpenFolderWithSelectedFile(string fullPathToFile)
        {
            string program = "explorer";
            // The quotes keep a path with spaces as one argument, e.g. C:\Docs\a b.txt gives
            // /select,"C:\Docs\a b.txt".
            string argument = "/select,\"" + fullPathToFile + "\"";

            try
            {
                Process.Start(program, argument);
            }
            catch (Exception ex)
            {
                ShowError("Could not open " + program + ", with argument " + argument + ", exception: " + ex.Message);
                Util.DebugOut.WriteException(ex, "Could not open " + program + ", with argument " + argument);
            }
        }

        // Открыть файл используя Registered Application
        static public void OpenFileUsingRegisteredApplication(string fullPathToFile)
        {
            try
            {
                // Passing only the path lets the shell open the file with the application
                // registered for its extension.
                Process.Start(fullPathToFile);
            }
            catch (Exception ex)
            {
                ShowError("Could not open " + fullPathToFile + ", exception: " + ex.Message);
                Util.DebugOut.WriteException(ex, "Could not open " + fullPathToFile);
            }
        }

        // Выполнить команду ОС
        static public void RunSystemCommand(string commandLine)
        {
            try
            {
                // A line naming an existing file goes to the shell as it is; else its first word,
                // or its quoted start, is the program and the rest its arguments.
                string fileName = commandLine, arguments = string.Empty;
                // For "C:\Tools\a b.exe" -x the closing quote is found, giving fileName C:\Tools\a
                // b.exe and arguments -x. For notepad a.txt, end is 7, giving notepad and a.txt.
                // With no space, or no closing quote, end is -1 and the whole line is the
                // fileName.
                int end = commandLine.StartsWith("\"") ? commandLine.IndexOf('"', 1) : commandLine.IndexOf(' ');
                if (!File.Exists(commandLine) && end > 0)
                {
                    fileName = commandLine.Substring(0, end).Trim('"');
                    arguments = commandLine.Substring(end + 1).Trim();
                }
                Process.Start(fileName, arguments);
            }
            catch (Exception ex)
            {
                ShowError("Could not open " + commandLine + ", exception: " + ex.Message);
                Util.DebugOut.WriteException(ex, "Could not open " + commandLine);
            }
        }

        // Сохранение позиции и размеров Формы
        static public void SaveFormPositionAndSize(Form form)
        {
            if (form.WindowState != FormWindowState.Minimized)
            {
                // Minimized is never stored, so the last other state stays saved. Bounds are
                // written only in Normal state, so a maximized form keeps its earlier normal
                // bounds.
                Application.UserAppDataRegistry.SetValue(form.Name + "WindowState", (int)form.WindowState);
            }
            if (form.WindowState == FormWindowState.Normal)
            {
                Application.UserAppDataRegistry.SetValue(form.Name + "Top", form.Top);
                Application.UserAppDataRegistry.SetValue(form.Name + "Left", form.Left);
                Application.UserAppDataRegistry.SetValue(form.Name + "Width", form.Width);
                Application.UserAppDataRegistry.SetValue(form.Name + "Height", form.Height);
            }
        }

        // Загрузка позиции и размеров Формы
        static public void LoadFormPositionAndSize(Form form)
        {
            // Missing entries fall back to the form's current values. A stored Minimized becomes
            // Normal, so the form never opens minimized. The casts expect the int values that
            // SaveFormPositionAndSize writes.
            FormWindowState state = (FormWindowState)Application.UserAppDataRegistry.GetValue(form.Name + "WindowState", (int)form.WindowState);
            if (state == FormWindowState.Minimized) state = FormWindowState.Normal;
            form.WindowState = state;
            if (form.WindowState == FormWindowState.Normal)
            {
                form.Top = (int)Application.UserAppDataRegistry.GetValue(form.Name + "Top", form.Top);
                form.Left = (int)Application.UserAppDataRegistry.GetValue(form.Name + "Left", form.Left);
                form.Width = (int)Application.UserAppDataRegistry.GetValue(form.Name + "Width", form.Width);
                form.Height = (int)Application.UserAppDataRegistry.GetValue(form.Name + "Height", form.Height);
            }
        }

        // Вывод стандартного сообщения Информации
        static public DialogResult ShowInfo(string message)
        {
            // Each wrapper sets the caption and icon and returns the button the user chose; the
            // one-argument overloads show only OK.
            return MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        static public DialogResult ShowInfo(string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, "Information", buttons, MessageBoxIcon.Information);
        }

        // Вывод стандартного сообщения Ошибки
        static public DialogResult ShowError(string message)
        {
            return MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        static public DialogResult ShowError(string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, "Error", buttons, MessageBoxIcon.Error);
        }

        // Вывод стандартного сообщения Предупреждения
        static public DialogResult ShowWarning(string message)
        {
            return MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        static public DialogResult ShowWarning(string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, "Warning", buttons, MessageBoxIcon.Warning);
        }
    }
}
