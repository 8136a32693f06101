/*
 * Provides a DataGridView subclass in which Enter moves like the Right arrow key. At the last
 * column it jumps to the next row, and at the very last cell it commits the edit and appends a row
 * through a BindingSource. Both overridden key paths send Enter to ProcessRightKey. Any other
 * case, or any exception, falls back to the grid's own right-key move.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    class dgv
    {

        public class DataGridViewEnter : DataGridView
        {
            
                protected override bool ProcessDialogKey(Keys keyData)
                {
                    // Masking with KeyCode drops modifier bits, so Shift+Enter is also treated as
                    // Enter.
                    Keys key = (keyData & Keys.KeyCode);
                    if (key == Keys.Enter)
                    {
                        return ProcessRightKey(keyData);
                    }
                    return base.ProcessDialogKey(keyData);
                }

                /// <summary>
                /// Has the same name and signature as the base grid's protected ProcessRightKey, so
                /// it hides that method. The fallbacks call the base version explicitly.
                /// </summary>
                public bool ProcessRightKey(Keys keyData)
                {
                    try
                    {
                        Keys key = (keyData & Keys.KeyCode);
                        if (key == Keys.Enter)
                        {
                            // Last cell of the last row: EndEdit commits the value, AddNew appends
                            // an item, and column 0 of the new last row becomes current. If
                            // DataSource is not a BindingSource, the cast throws and the catch
                            // falls back to a normal right move.
                            if (CurrentCell.ColumnIndex == ColumnCount - 1 && CurrentCell.RowIndex == RowCount - 1)
                            {
                                EndEdit();
                                ((BindingSource)DataSource).AddNew();
                                CurrentCell = Rows[RowCount - 1].Cells[0];
                                return true;
                            }
                            else if (CurrentCell.ColumnIndex == Columns.Count - 1)
                            {
                                // The next row's cells 0 to 4 are tried in order, because setting
                                // an invisible cell as current throws. Example: with cells 0 and 1
                                // hidden, Enter lands on cell 2. If none of them is visible, the
                                // base move is used.
                                if (CurrentCell.RowIndex + 1 < RowCount)
                                {
                                  
                                                     
                                    if (Rows[CurrentCell.RowIndex + 1].Cells[0].Visible == true)
                                    {
                                        CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[0];
                                        return true;
                                    }
                                    else if (Rows[CurrentCell.RowIndex + 1].Cells[1].Visible == true)
                                    {
                                        CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[1];
                                        return true;
                                    }
                                    else if (Rows[CurrentCell.RowIndex + 1].Cells[2].Visible == true)
                                    {
                                        CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[2];
                                        return true;
                                    }
                                    else if (Rows[CurrentCell.RowIndex + 1].Cells[3].Visible == true)
                                    {
                                        CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[3];
                                        return true;
                                    }
                                    else if (Rows[CurrentCell.RowIndex + 1].Cells[4].Visible == true)
                                    {
                                        CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[4];
                                        return true;
                                    }
                                    
                                    
                                }
                            }
                            
                            return base.ProcessRightKey(keyData);
                            
                        }
                    }
                    catch (Exception) { }
                    // Reached for non-Enter keys and after any exception, such as a null
                    // CurrentCell in an empty grid.
                    return base.ProcessRightKey(keyData);
                }


                protected override bool ProcessDataGridViewKey(KeyEventArgs e)
                {
                    // e.KeyCode excludes modifiers, so this also matches Shift+Enter.
                    // ProcessRightKey masks e.KeyData again.
                    if (e.KeyCode == Keys.Enter)
                    {
                        return ProcessRightKey(e.KeyData);
                    }
                    return base.ProcessDataGridViewKey(e);
                }
         }

        }

    }
