/*
 * Runs a grid puzzle in which cells are switched on or off and each row and column must end up
 * with as many lit cells as its clue arrays hold elements. process toggles focused cells on
 * release and, on each update, recounts lit cells per row and column, drives the clue elements'
 * states from those counts, and marks the puzzle solved once every count matches and every clue
 * element has animated fully on. registerSolution supplies the clues and must run before load,
 * which fills the arrays already present. save and load share one binary layout: grid, four clue
 * sets, solved flag, column sums, row sums.
 */
using UnityEngine;

public class ShapesPuzzle
{

    /// <summary>
    /// Indexed [row, column]; GetLength(0) is the row count and GetLength(1) the column count
    /// throughout.
    /// </summary>
    private Element[,] grid;

    /// <summary>
    /// Each outer index is one column (top/bottom) or one row (left/right), and the inner length is
    /// the required lit count for that line; a length of 0 leaves the line unconstrained.
    /// </summary>
    private Element[][] neededTop;
    private Element[][] neededBot;
    private Element[][] neededLeft;
    private Element[][] neededRight;

    /// <summary>
    /// Once true, process returns immediately, so the grid no longer reacts.
    /// </summary>
    public bool solved;

    /// <summary>
    /// Recomputed from scratch on every Update and then persisted, so a loaded puzzle starts with
    /// the saved counts until the next Update.
    /// </summary>
    private int[] columnSums;
    private int[] rowSums;

    /// <summary>
    /// Sets animateMaterialTo to -1 on every cell and sizes the sums from the grid: for a 4-row,
    /// 5-column grid, columnSums has 5 entries and rowSums 4.
    /// </summary>
    public ShapesPuzzle(Element[,] grid)
    {
        this.grid = grid;        
        foreach (Element e in grid)
            e.animateMaterialTo = -1;

        columnSums = new int[grid.GetLength(1)];
        rowSums = new int[grid.GetLength(0)]; 
    }

    /// <summary>
    /// The stored dimensions and clue lengths are only tested against -1; the loops use the arrays
    /// already held here, so the grid and clue sets must have the same shapes as when saved, with
    /// registerSolution already called.
    /// </summary>
    public void load(System.IO.BinaryReader reader) //load from file
    {
        int size = reader.ReadInt32();
        int length = reader.ReadInt32();
        if (size != -1 && length != -1)
        {
            for (int i = 0; i < grid.GetLength(0); i++)
            {
                for (int k = 0; k < grid.GetLength(1); k++)
                {
                    grid[i, k] = CameraControls.readElement(reader);
                }
            }
        }

        // A -1 here means the clue set was null when saved, and nothing else is read for it.
        int sizeNeededTop = reader.ReadInt32();
        if (sizeNeededTop != -1)
        {
            for (int i = 0; i < neededTop.Length; i++)
            {
                for (int k = 0; k < neededTop[i].Length; k++)
                {
                    neededTop[i][k] = CameraControls.readElement(reader);
                }
            }
        }

        int sizeNeededBot = reader.ReadInt32();
        if (sizeNeededBot != -1)
        {
            for (int i = 0; i < neededBot.Length; i++)
            {
                for (int k = 0; k < neededBot[i].Length; k++)
                {
                    neededBot[i][k] = CameraControls.readElement(reader);
                }
            }
        }

        int sizeNeededLeft = reader.ReadInt32();
        if (sizeNeededLeft != -1)
        {
            for (int i = 0; i < neededLeft.Length; i++)
            {
                for (int k = 0; k < neededLeft[i].Length; k++)
                {
                    neededLeft[i][k] = CameraControls.readElement(reader);
                }
            }
        }

        int sizeNeededRight = reader.ReadInt32();
        if (sizeNeededRight != -1)
        {
            for (int i = 0; i < neededRight.Length; i++)
            {
                for (int k = 0; k < neededRight[i].Length; k++)
                {
                    neededRight[i][k] = CameraControls.readElement(reader);
                }
            }
        }

        solved = reader.ReadBoolean();

        // Unlike the element blocks, the sums use the stored count as the loop bound, so it must
        // not exceed the current array length.
        int colSumSize = reader.ReadInt32();
        if (colSumSize != -1)
        {
            for (int i = 0; i < colSumSize; i++)
            {
                columnSums[i] = reader.ReadInt32();
            }
        }

        int rowSumsSize = reader.ReadInt32();
        if (rowSumsSize != -1)
        {
            for (int i = 0; i < rowSumsSize; i++)
            {
                rowSums[i] = reader.ReadInt32();
            }
        }
    }

    /// <summary>
    /// Writes -1 in place of any null array so load can skip it; elements are written row by row,
    /// matching load's read order.
    /// </summary>
    public void save(System.IO.BinaryWriter writer) //save to file
    {
        if (grid == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(grid.GetLength(0));
            writer.Write(grid.GetLength(1));
            for (int i = 0; i < grid.GetLength(0); i++)
            {
                for (int k = 0; k < grid.GetLength(1); k++)
                {
                    CameraControls.writeElement(writer, grid[i, k]);
                }
            }
        }

        if (neededTop == null)
        {
            writer.Write(-1);
        }
        else
        {            
            writer.Write(neededTop.Length);
            for(int i = 0; i < neededTop.Length;i++)
            {
                for (int k = 0; k < neededTop[i].Length; k++)
                {
                    CameraControls.writeElement(writer, neededTop[i][k]);
                }
            }
        }
        if (neededBot == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(neededBot.Length);
            for (int i = 0; i < neededBot.Length; i++)
            {
                for (int k = 0; k < neededBot[i].Length; k++)
                {
                    CameraControls.writeElement(writer, neededBot[i][k]);
                }
            }
        }
        if (neededLeft == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(neededLeft.Length);
            for (int i = 0; i < neededLeft.Length; i++)
            {
                for (int k = 0; k < neededLeft[i].Length; k++)
                {
                    CameraControls.writeElement(writer, neededLeft[i][k]);
                }
            }
        }
        if (neededRight == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(neededRight.Length);
            for (int i = 0; i < neededRight.Length; i++)
            {
                for (int k = 0; k < neededRight[i].Length; k++)
                {
                    CameraControls.writeElement(writer, neededRight[i][k]);
                }
            }
        }

        // Written between the clue sets and the sums, the same position where load reads it.
        writer.Write(solved);

        if (columnSums == null)
            writer.Write(-1);
        else
        {
            writer.Write(columnSums.Length);
            for (int i = 0; i < columnSums.Length; i++)
                writer.Write(columnSums[i]);
        }

        if (rowSums == null)
            writer.Write(-1);
        else
        {
            writer.Write(rowSums.Length);
            for (int i = 0; i < rowSums.Length; i++)
                writer.Write(rowSums[i]);
        }
    }

    /// <summary>
    /// Up toggles focused cells; Update recounts lit cells and checks the solution. Other event
    /// types do nothing.
    /// </summary>
    public void process(InteractionEventType type)
    {
        if (solved)
        {
            return;
        }

        if (type == InteractionEventType.Up)
        {
            for (int r = 0; r < grid.GetLength(0); r++)
            {
                for (int c = 0; c < grid.GetLength(1); c++) 
                {
                    if (grid[r, c].focused)
                    {
                        // Passes -6 when the cell is more than half on and 6 otherwise, so each
                        // release pushes a focused cell in the opposite direction from its present
                        // state.
                        LevelBase.stampNow(grid[r, c], grid[r, c].current > 0.5f ? -6 : 6, 0, false);    
                    }
                }
            }
        }       
        else if (type == InteractionEventType.Update)
        {
            // Starts true and is cleared by any row or column whose count differs from a non-empty
            // clue.
            bool allCorrect = true;
            for (int r = 0; r < grid.GetLength(0); r++)
            {
                for (int c = 0; c < grid.GetLength(1); c++) 
                {
                    // Row r's sum is reset at its first cell, and each column's sum at row 0,
                    // which is visited before any other row, so both totals are complete when
                    // checked below.
                    if (c == 0)
                        rowSums[r] = 0;
                    if (r == 0)
                        columnSums[c] = 0;
                    // Only cells above 0.9 count as lit; a cell still animating between states is
                    // not counted.
                    if (grid[r, c].current > 0.9f)
                    {
                        rowSums[r] = rowSums[r] + 1;
                        columnSums[c] = columnSums[c] + 1;
                    }

                    // At the last column the row total is final. Example: cells at 1, 0.95 and 0.2
                    // give 2, which passes a left clue of length 2.
                    if (c == grid.GetLength(1) - 1) //rows
                    {
                        if ((neededLeft != null && neededLeft[r].Length != rowSums[r] && neededLeft[r].Length != 0) ||
                            (neededRight != null && neededRight[r].Length != rowSums[r] && neededRight[r].Length != 0))
                        {
                            allCorrect = false;
                        }
                    }
                    // At the last row each column total is final, so the top and bottom clues are
                    // checked here.
                    if (r == grid.GetLength(0) - 1) //columns
                    {
                        if ((neededTop != null && neededTop[c].Length != columnSums[c] && neededTop[c].Length != 0) ||
                            (neededBot != null && neededBot[c].Length != columnSums[c] && neededBot[c].Length != 0))
                        {
                            allCorrect = false;
                        }
                    }
                }
            }

            // Runs even when counts are wrong, so clue feedback updates every frame.
            updateNeededAnimations(neededBot, columnSums);
            updateNeededAnimations(neededTop, columnSums);

            updateNeededAnimations(neededLeft, rowSums);
            updateNeededAnimations(neededRight, rowSums);

            // Matching counts are not enough; every clue element must also have reached its on
            // state before solved is set.
            if (allCorrect)
            {
                allCorrect = isAllAnimated(neededTop);
                if (allCorrect)
                    allCorrect = isAllAnimated(neededBot);
                if (allCorrect)
                    allCorrect = isAllAnimated(neededLeft);
                if (allCorrect)
                    allCorrect = isAllAnimated(neededRight);

                if (allCorrect)
                    solved = true;
            }
        }
    }

    /// <summary>
    /// Returns false as soon as any element is below 0.95; a null set imposes nothing.
    /// </summary>
    private bool isAllAnimated(Element[][] elements)
    {
        if (elements == null)
        {
            return true;
        }

        for (int i = 0; i < elements.Length; i++)
        {
            for (int k = 0; k < elements[i].Length; k++)
            {
                if (elements[i][k].current < 0.95f)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Moves each clue element towards 1 if its 1-based position is within the line's count, -1 if
    /// beyond it, and 0.5 for all of them when the count exceeds the clue. Example: clue length 3,
    /// count 2 gives 1, 1, -1; count 4 gives 0.5 for all three.
    /// </summary>
    private void updateNeededAnimations(Element[][] elements, int[] sums)
    {
        if (elements == null)
            return;

        for(int i = 0; i < elements.Length;i++)
        {
            float value = 0;
            // k is 1-based so that it compares directly with the count; the element touched is k -
            // 1.
            for (int k = 1; k < elements[i].Length + 1; k++)
            {
                // An over-full line leaves every element at 0.5, below the 0.95 that isAllAnimated
                // needs, so it blocks solving.
                if (sums[i] > elements[i].Length)
                {
                    value = 0.5f;
                }
                else if (sums[i] >= k)
                {
                    value = 1f;
                }
                else
                {
                    value = -1f;
                }
                LevelBase.stateTowards(elements[i][k - 1], value, 5f, true, false);
                LevelBase.syncHighlightMaterial(elements[i][k - 1]);
            }
        }
    }

    /// <summary>
    /// Any side left null is skipped in checking, animation and saving; sides given must have one
    /// entry per grid column or row, because sums are indexed by the same position.
    /// </summary>
    public void registerSolution(Element[][] neededTop = null, Element[][] neededBot = null, Element[][] neededLeft = null, Element[][] neededRight = null)
    {
        this.neededTop = neededTop;
        if(neededTop != null)
            setAnimateTo(this.neededTop);
        this.neededBot = neededBot;
        if(neededBot != null)
            setAnimateTo(this.neededBot);
        this.neededLeft = neededLeft;
        if(neededLeft != null)
            setAnimateTo(this.neededLeft);
        this.neededRight = neededRight;
        if(neededRight != null)
            setAnimateTo(this.neededRight);
    }

    /// <summary>
    /// Gives clue elements the same -1 animateMaterialTo that the constructor gives grid cells.
    /// </summary>
    private void setAnimateTo(Element[][] elements)
    {
        for (int i = 0; i < elements.Length; i++)
        {
            for (int k = 0; k < elements[i].Length; k++)
            {
                elements[i][k].animateMaterialTo = -1f;
            }
        }        
    }
}
