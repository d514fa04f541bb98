// Replacement for the outside VietChart charting library, which no package registry serves:
// copy and paste of a DataGridView's cells through the clipboard as text.
using System;
using System.Windows.Forms;

namespace VietChart
{
    public static class CopyPastes
    {
        public static DataGridView dgv;

        /// <summary>
        /// Puts the selected cells on the clipboard as text, as the grid's ClipboardCopyMode says.
        /// </summary>
        public static void CopyToClipboard()
        {
            DataObject content = dgv.GetClipboardContent();
            if (content != null)
                Clipboard.SetDataObject(content);
        }

        /// <summary>
        /// Writes tab- and line-separated text from the clipboard into the grid from its current
        /// cell on, adding rows as needed.
        /// </summary>
        public static void PasteClipboardAllValue()
        {
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text) || dgv.CurrentCell == null)
                return;
            string[] lines = text.TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            int row = dgv.CurrentCell.RowIndex;
            int column = dgv.CurrentCell.ColumnIndex;
            for (int i = 0; i < lines.Length; i++)
            {
                if (row + i >= dgv.RowCount - (dgv.AllowUserToAddRows ? 1 : 0))
                    dgv.Rows.Add();
                string[] cells = lines[i].Split('\t');
                for (int j = 0; j < cells.Length && column + j < dgv.ColumnCount; j++)
                    dgv[column + j, row + i].Value = cells[j];
            }
        }
    }
}
