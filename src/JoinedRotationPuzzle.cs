/*
 * Runs a grid puzzle of rotating elements. Each button press shifts the target hotspot index of a
 * whole row or column of cells, and every Update event eases each cell's current value toward its
 * target hotspot's position along a wrapping 0..1 range. The constructor builds the button-to-cell
 * mapping from the shapes of the button and object arrays. process handles presses (Up) and
 * animation (Update), and isSolved compares cell values with targetCurrents and latches success.
 * save and load handle the grid, objects, target values, target hotspot indices and solved flag in
 * one fixed order, so the two must change together.
 */
using System.IO;
using UnityEngine;
using System.Collections.Generic;

public class JoinedRotationPuzzle
{
    /// <summary>
    /// Filled in constructor order: first button row, then middle rows, then last row.
    /// </summary>
    List<RotButton> rotButtons;
    Hotspot[] hotspot4;
    /// <summary>
    /// Indexed like objects. Inverse flips a cell's turn direction, and None leaves the cell out of
    /// both the animation and the solve check.
    /// </summary>
    RotationGrid[][] grid;
    Element[][] objects;
    float[][] targetCurrents;
    /// <summary>
    /// Hotspot index each cell is turning toward, indexed like objects. It starts at zero for every
    /// cell.
    /// </summary>
    int[][] targetHotspots;
    /// <summary>
    /// Once set by isSolved, presses are ignored and isSolved stops rechecking.
    /// </summary>
    bool alreadySolved;

    /// <summary>
    /// Links one button element to the cells it turns. elementsX[k] and elementsY[k] together name
    /// one cell, and cloclwise gives the base turn direction before a cell's Inverse flag is
    /// applied.
    /// </summary>
    private struct RotButton
    {
        public Element button;

        public byte[] elementsX;
        public byte[] elementsY;

        public bool cloclwise;

        public RotButton(Element button, byte[] elementsX, byte[] elementsY, bool cloclwise)
        {
            this.button = button;
            this.elementsX = elementsX;
            this.elementsY = elementsY;
            this.cloclwise = cloclwise;
        }
    }

    /// <summary>
    /// Values act as bit masks in process and isSolved. Only None has bit 2 set, so masking with
    /// None keeps Normal and Inverse cells and skips None cells.
    /// </summary>
    public enum RotationGrid : int
    {
        Normal = 0,
        Inverse = 1,
        None = 2
    }

    /// <summary>
    /// Buttons in buttons[0] and in the last button row each drive column i of every object row;
    /// the first row turns clockwise and the last counterclockwise. Each middle row i drives all of
    /// object row i - 1, with odd-indexed buttons clockwise. For example, with three object rows,
    /// buttons[0][2] turns cells (0,2), (1,2) and (2,2). Coordinates are stored as bytes, so
    /// indices must stay below 256.
    /// </summary>
    public JoinedRotationPuzzle(RotationGrid[][] grid, Element[][] objects, Element[][] buttons, float[][] targetCurrents)
    {
        hotspot4 = LevelBase.regularHotspots(4);
        this.grid = grid;
        this.objects = objects;

        this.targetCurrents = targetCurrents;

        rotButtons = new List<RotButton>();

        for (int i = 0; i < buttons[0].Length; i++)
        {
            byte[] x = new byte[objects.Length];
            byte[] y = new byte[objects.Length];

            for (int k = 0; k < objects.Length; k++)
            {
                x[k] = (byte)k;
                y[k] = (byte)i;
            }

            RotButton b = new RotButton(buttons[0][i], x, y, true);
            rotButtons.Add(b);
        }

        for (int i = 1; i < buttons.Length - 1; i++)
        {
            for (int j = 0; j < buttons[i].Length; j++)
            {
                byte[] x = new byte[objects[i - 1].Length];
                byte[] y = new byte[objects[i - 1].Length];

                for (int k = 0; k < objects[i - 1].Length; k++)
                {
                    x[k] = (byte)(i - 1);
                    y[k] = (byte)k;
                }

                RotButton b = new RotButton(buttons[i][j], x, y, j % 2 == 1);
                rotButtons.Add(b);
            }
        }

        for (int i = 0; i < buttons[buttons.Length - 1].Length; i++)
        {
            byte[] x = new byte[objects.Length];
            byte[] y = new byte[objects.Length];

            for (int k = 0; k < objects.Length; k++)
            {
                x[k] = (byte)k;
                y[k] = (byte)i;
            }

            RotButton b = new RotButton(buttons[buttons.Length-1][i], x, y, false);
            rotButtons.Add(b);
        }

        // Every cell starts aimed at hotspot 0.
        targetHotspots = new int[objects.Length][];

        for (int i = 0; i < objects.Length; i++)
        {
            targetHotspots[i] = new int[objects[i].Length];
        }

        alreadySolved = false;
    }

    /// <summary>
    /// Reads blocks in the order save writes them. Each block starts with an int that save sets to
    /// -1 for a null array, and in that case the array is left as it is. Any other count is not
    /// compared with the array's length: values go into the existing arrays, so their shapes must
    /// already match what was saved.
    /// </summary>
    public void load(BinaryReader reader)
    {
        int count = reader.ReadInt32();

        if (count != -1)
        {
            for (int i = 0; i < grid.Length; i++)
            {
                for (int j = 0; j < grid[i].Length; j++)
                {
                    grid[i][j] = (RotationGrid)reader.ReadInt32();
                }
            }
        }

        int count2 = reader.ReadInt32();
        if (count2 != -1)
        {
            for (int i = 0; i < objects.Length; i++)
            {
                for (int j = 0; j < objects[i].Length; j++)
                {
                    objects[i][j] = CameraControls.readElement(reader);
                }
            }
        }

        int count3 = reader.ReadInt32();
        if (count3 != -1)
        {
            for (int i = 0; i < targetCurrents.Length; i++)
            {
                for (int j = 0; j < targetCurrents[i].Length; j++)
                {
                    targetCurrents[i][j] = reader.ReadSingle();
                }
            }
        }

        int count4 = reader.ReadInt32();
        if (count4 != -1)
        {
            for (int i = 0; i < targetHotspots.Length; i++)
            {
                for (int j = 0; j < targetHotspots[i].Length; j++)
                {
                    targetHotspots[i][j] = reader.ReadInt32();
                }
            }
        }

        alreadySolved = reader.ReadBoolean();
    }

    /// <summary>
    /// Writes only the outer length before each block's flattened values, row by row.
    /// </summary>
    public void save(BinaryWriter writer)
    {
        if (grid == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(grid.Length);
            for (int i = 0; i < grid.Length; i++)
            {
                for (int j = 0; j < grid[i].Length; j++)
                {
                    writer.Write((int)grid[i][j]);
                }
            }
        }

        if (objects == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(objects.Length);
            for (int i = 0; i < objects.Length; i++)
            {
                for (int j = 0; j < objects[i].Length; j++)
                {
                    CameraControls.writeElement(writer, objects[i][j]);
                }
            }
        }

        if (targetCurrents == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(targetCurrents.Length);
            for (int i = 0; i < targetCurrents.Length; i++)
            {
                for (int j = 0; j < targetCurrents[i].Length; j++)
                {
                    writer.Write(targetCurrents[i][j]);
                }
            }
        }

        if (targetHotspots == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(targetHotspots.Length);
            for (int i = 0; i < targetHotspots.Length; i++)
            {
                for (int j = 0; j < targetHotspots[i].Length; j++)
                {
                    writer.Write(targetHotspots[i][j]);
                }
            }
        }

        writer.Write(alreadySolved);
    }

    public void process(InteractionEventType type)
    {
        if (type == InteractionEventType.Up)
        {
            if (alreadySolved)
            {
                return;
            }

            // If several buttons are focused in one Up event, each one applies its turn.
            for (int i = 0; i < rotButtons.Count; i++)
            {
                if (rotButtons[i].button.focused)
                {
                    // Passes -1 when the button's current value is above 0.5, and 1 otherwise.
                    LevelBase.stampNow(rotButtons[i].button, rotButtons[i].button.current > 0.5f ? -1 : 1, 0.0f, false);

                    for (int j = 0; j < rotButtons[i].elementsX.Length; j++)
                    {
                        int x = rotButtons[i].elementsX[j];
                        int y = rotButtons[i].elementsY[j];

                        // The step is +1 when exactly one of clockwise and an Inverse cell holds,
                        // and -1 when neither or both hold. This makes an Inverse cell turn
                        // against its button.
                        int inverseCount = 0;
                        if (rotButtons[i].cloclwise)
                        {
                            inverseCount++;
                        }
                        
                        if (grid[x][y] == RotationGrid.Inverse)
                        {
                            inverseCount++;
                        }

                        int currentHotspotID = inverseCount % 2 == 1 ? targetHotspots[x][y] + 1 : targetHotspots[x][y] - 1;
                        // Mathf.Repeat wraps the index modulo hotspot4.Length - 1. With four
                        // hotspots, 2 + 1 = 3 becomes 0, and 0 - 1 = -1 becomes 2.
                        targetHotspots[x][y] = (int)Mathf.Repeat(currentHotspotID, hotspot4.Length - 1);
                    }
                }
            }
        }
        else if (type == InteractionEventType.Update)
        {
            for (int i = 0; i < objects.Length; i++)
            {
                for (int j = 0; j < objects[i].Length; j++)
                {
                    if ((grid[i][j] & RotationGrid.None) == 0)
                    {
                        float x = objects[i][j].current;
                        float x2 = hotspot4[targetHotspots[i][j]].position;

                        float change = x2 - x;

                        // Within 0.001 of the target, the value snaps exactly to the hotspot
                        // position.
                        if (Mathf.Abs(change) > 0.001f)
                        {
                            // Values wrap on 0..1, so a gap of half or more is taken the other way
                            // round. For example, current 0.9 and target 0.1 give change -0.8,
                            // which is adjusted to +0.2.
                            if (Mathf.Abs(change) >= 0.5f)
                            {
                                change += change > 0 ? -1 : 1;
                            }

                            // Moves at most 0.5 * LevelTime.deltaTime per event, so covering the
                            // full range takes at least two time units. Repeat keeps the result in
                            // [0, 1).
                            LevelBase.stateSet(objects[i][j], Mathf.Repeat(objects[i][j].current + Mathf.Clamp(change, -0.5f*LevelTime.deltaTime, 0.5f*LevelTime.deltaTime), 1), true);
                        }
                        else
                        {
                            LevelBase.stateSet(objects[i][j], hotspot4[targetHotspots[i][j]].position, true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks every non-None cell's current against its targetCurrents entry, using tolerance 0.01
    /// with LevelBase.closeEnough. When all match, it latches alreadySolved, and from then on it
    /// returns true at once and process ignores presses. Update still animates the cells after
    /// that.
    /// </summary>
    public bool isSolved()
    {
        if (alreadySolved)
        {
            return true;
        }

        for (int i = 0; i < objects.Length; i++)
        {
            for (int j = 0; j < objects[i].Length; j++)
            {
                if ((grid[i][j] & RotationGrid.None) == 0)
                {
                    if (!LevelBase.closeEnough(objects[i][j].current, targetCurrents[i][j], 0.01f))
                    {
                        return false;
                    }
                }
            }
        }

        alreadySolved = true;

        return true;
    }
}
