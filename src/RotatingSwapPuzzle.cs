/*
 * Runs a grid puzzle where pressing a button lifts a 2×2 block of panels, turns it a quarter turn
 * about that button, cycles the four panel references in the grid, and lowers it again. Process is
 * a state machine fed by interaction events: an Up event on a focused button starts a move, and
 * Update events then drive it through Lifting, Rotating and Lowering. Panel transforms are always
 * rebuilt from positions and rotations recorded per grid slot at construction, so the visuals
 * follow whichever element the grid now holds. After each move the grid is checked against a set
 * of target cells. save and load write and read the whole state in one fixed order.
 */
using System.IO;
using UnityEngine;

public class RotatingSwapPuzzle
{
    /// <summary>
    /// Durations are in LevelTime.deltaTime units: lifting takes 0.25, turning 0.5 and lowering
    /// another 0.25, so one move lasts about 1.0.
    /// </summary>
    private const float liftTime = 0.25f;
    private const float rotateTime = 0.5f;
    /// <summary>
    /// Full lift offset, applied along local Vector3.left and scaled by the lift fraction from 0 to
    /// 1.
    /// </summary>
    private const float liftHeight = 0.01f;

    /// <summary>
    /// Only checked in the Waiting state, so clearing it blocks new moves but lets a running one
    /// finish.
    /// </summary>
    public bool usable = false;
    /// <summary>
    /// Each move swaps element references between cells, while initialPositions and
    /// initialRotations stay tied to the cells themselves.
    /// </summary>
    private Element[,] panels;
    private Element[,] buttons;
    private Element[] solutionPanels;
    /// <summary>
    /// Each row is a target cell: column 0 is compared with the panels' second index and column 1
    /// with the first.
    /// </summary>
    private int[,] solutions;
    private Vector3[,] initialPositions;
    private Quaternion[,] initialRotations;
    private float liftTimer;
    private float rotateTimer;
    /// <summary>
    /// rotX holds the pressed button's second index and rotY its first; the moving block is
    /// panels[rotY..rotY+1, rotX..rotX+1].
    /// </summary>
    private int rotX;
    private int rotY;

    private enum State
    {
        Waiting,
        Lifting,
        Rotating,
        Lowering,
        Solved
    }

    private State state;

    public RotatingSwapPuzzle(Element[,] panels, Element[,] buttons, Element[] solutionPanels, int[,] solutions)
    {
        this.buttons = buttons;
        this.panels = panels;
        this.solutionPanels = solutionPanels;
        this.solutions = solutions;

        // A button at [x, z] needs panels at [x+1, z+1], so the button grid must be at least one
        // smaller than the panel grid in each dimension, or indexing throws during a move.
        for (int z = 0; z < buttons.GetLength(1); z++)
        {
            for (int x = 0; x < buttons.GetLength(0); x++)
            {
                buttons[x, z].animateMaterialTo = 1;
            }
        }

        initialPositions = new Vector3[panels.GetLength(0), panels.GetLength(1)];
        initialRotations = new Quaternion[panels.GetLength(0), panels.GetLength(1)];

        // Records every slot's starting transform, the base for all later lifting, turning and
        // lowering.
        for (int x = 0; x < panels.GetLength(1); x++)
        {
            for (int z = 0; z < panels.GetLength(0); z++)
            {
                initialPositions[z, x] = panels[z, x].gameObject.transform.localPosition;
                initialRotations[z, x] = panels[z, x].gameObject.transform.localRotation;
            }
        }

        liftTimer = 0;
        rotateTimer = 0;

        usable = true;

        state = State.Waiting;
    }

    /// <summary>
    /// Must be called on an instance built with arrays of the shapes that were saved. The stored
    /// dimensions only serve to detect the -1 null marker, and the loops use this instance's array
    /// sizes, so the stream stays aligned only when both match.
    /// </summary>
    public void load(BinaryReader reader)
    {
        usable = reader.ReadBoolean();

        int length = reader.ReadInt32();
        int length2 = reader.ReadInt32();
        if (length != -1 && length2 != -1)
        {
            for (int i = 0; i < panels.GetLength(0); i++)
            {
                for (int j = 0; j < panels.GetLength(1); j++)
                {
                    panels[i, j] = CameraControls.readElement(reader);
                }
            }
        }
        length = reader.ReadInt32();
        length2 = reader.ReadInt32();
        if (length != -1 && length2 != -1)
        {
            for (int i = 0; i < buttons.GetLength(0); i++)
            {
                for (int j = 0; j < buttons.GetLength(1); j++)
                {
                    buttons[i, j] = CameraControls.readElement(reader);
                }
            }
        }
        length = reader.ReadInt32();
        // The stored count is used directly, so it must not exceed this instance's solutionPanels
        // length.
        if (length != -1)
        {
            for (int i = 0; i < length; i++)
            {
                solutionPanels[i] = CameraControls.readElement(reader);
            }
        }
        length = reader.ReadInt32();
        length2 = reader.ReadInt32();
        if (length != -1 && length2 != -1)
        {
            for (int i = 0; i < solutions.GetLength(0); i++)
            {
                for (int j = 0; j < solutions.GetLength(1); j++)
                {
                    solutions[i, j] = reader.ReadInt32();
                }
            }
        }
        length = reader.ReadInt32();
        length2 = reader.ReadInt32();
        if (length != -1 && length2 != -1)
        {
            for (int i = 0; i < initialPositions.GetLength(0); i++)
            {
                for (int j = 0; j < initialPositions.GetLength(1); j++)
                {
                    initialPositions[i, j] = UnityUtils.readVector3(reader);
                }
            }
        }
        length = reader.ReadInt32();
        length2 = reader.ReadInt32();
        if (length != -1 && length2 != -1)
        {
            for (int i = 0; i < initialRotations.GetLength(0); i++)
            {
                for (int j = 0; j < initialRotations.GetLength(1); j++)
                {
                    initialRotations[i, j] = UnityUtils.readQuaternion(reader);
                }
            }
        }
        // Timers, block position and state come last, in the same order save writes them, so a
        // move can resume mid-animation.
        liftTimer = reader.ReadSingle();
        rotateTimer = reader.ReadSingle();
        rotX = reader.ReadInt32();
        rotY = reader.ReadInt32();
        state = (State)reader.ReadInt32();
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(usable);
        // A null array is written as a pair of -1 dimensions with no elements, which load treats
        // as "leave as is".
        if (panels == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            // Elements are written with the first index in the outer loop, matching the read order
            // in load.
            writer.Write(panels.GetLength(0));
            writer.Write(panels.GetLength(1));
            for (int i = 0; i < panels.GetLength(0); i++)
            {
                for (int j = 0; j < panels.GetLength(1); j++)
                {
                    CameraControls.writeElement(writer, panels[i, j]);
                }
            }
        }
        if (buttons == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(buttons.GetLength(0));
            writer.Write(buttons.GetLength(1));
            for (int i = 0; i < buttons.GetLength(0); i++)
            {
                for (int j = 0; j < buttons.GetLength(1); j++)
                {
                    CameraControls.writeElement(writer, buttons[i, j]);
                }
            }
        }
        if (solutionPanels == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(solutionPanels.Length);
            for (int i = 0; i < solutionPanels.Length; i++)
            {
                CameraControls.writeElement(writer, solutionPanels[i]);
            }
        }
        if (solutions == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(solutions.GetLength(0));
            writer.Write(solutions.GetLength(1));
            for (int i = 0; i < solutions.GetLength(0); i++)
            {
                for (int j = 0; j < solutions.GetLength(1); j++)
                {
                    writer.Write(solutions[i, j]);
                }
            }
        }
        if (initialPositions == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(initialPositions.GetLength(0));
            writer.Write(initialPositions.GetLength(1));
            for (int i = 0; i < initialPositions.GetLength(0); i++)
            {
                for (int j = 0; j < initialPositions.GetLength(1); j++)
                {
                    UnityUtils.writeVector3(writer, initialPositions[i, j]);
                }
            }
        }
        if (initialRotations == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(initialRotations.GetLength(0));
            writer.Write(initialRotations.GetLength(1));
            for (int i = 0; i < initialRotations.GetLength(0); i++)
            {
                for (int j = 0; j < initialRotations.GetLength(1); j++)
                {
                    UnityUtils.writeQuaternion(writer, initialRotations[i, j]);
                }
            }
        }
        writer.Write(liftTimer);
        writer.Write(rotateTimer);
        writer.Write(rotX);
        writer.Write(rotY);

        writer.Write((int)state);
    }

    public void Process(InteractionEventType type)
    {
        switch (state)
        {
            case State.Waiting:
                if (usable)
                {
                    // Every focused button found on an Up event stamps and overwrites rotX/rotY,
                    // so if several are focused, the last one scanned decides the block.
                    for (int z = 0; z < buttons.GetLength(1); z++)
                    {
                        for (int x = 0; x < buttons.GetLength(0); x++)
                        {
                            if (type == InteractionEventType.Up && buttons[x, z].focused)
                            {
                                LevelBase.stampNow(buttons[x, z], 3, 0, false);
                                rotX = z;
                                rotY = x;
                                liftTimer = 0;
                                state = State.Lifting;
                            }
                        }
                    }
                }
                break;
            case State.Lifting:
                if (type == InteractionEventType.Update)
                {
                    liftTimer += LevelTime.deltaTime;
                    // With deltaTime 0.1 the timer goes 0.1, 0.2, then 0.3, which is clamped to
                    // 0.25, so the last lift frame uses the exact fraction 1.
                    if (liftTimer > liftTime)
                    {
                        //snap into place
                        liftTimer = liftTime;
                        state = State.Rotating;
                        rotateTimer = 0;
                    }
                    SetLiftPos(rotX, rotY, liftTimer / liftTime);
                    SetLiftPos(rotX + 1, rotY, liftTimer / liftTime);
                    SetLiftPos(rotX, rotY + 1, liftTimer / liftTime);
                    SetLiftPos(rotX + 1, rotY + 1, liftTimer / liftTime);
                }
                break;
            case State.Rotating:
                if (type == InteractionEventType.Update)
                {
                    // The pivot is the pressed button's transform. The angle is 90 × rotateTimer /
                    // 0.5 and is taken before the timer advances, so the first frame draws 0° and
                    // a timer of 0.25 draws 45°.
                    SetRotation(rotX, rotY, rotateTimer / rotateTime, buttons[rotY, rotX].gameObject.transform);
                    SetRotation(rotX + 1, rotY, rotateTimer / rotateTime, buttons[rotY, rotX].gameObject.transform);
                    SetRotation(rotX, rotY + 1, rotateTimer / rotateTime, buttons[rotY, rotX].gameObject.transform);
                    SetRotation(rotX + 1, rotY + 1, rotateTimer / rotateTime, buttons[rotY, rotX].gameObject.transform);
                    rotateTimer += LevelTime.deltaTime;
                    if (rotateTimer > rotateTime)
                    {
                        //snap into place
                        rotateTimer = rotateTime;
                        // Angle 0 puts each panel back at its own slot's lifted transform, ready
                        // for the references to be cycled.
                        SetRotation(rotX, rotY, 0, buttons[rotY, rotX].gameObject.transform);
                        SetRotation(rotX + 1, rotY, 0, buttons[rotY, rotX].gameObject.transform);
                        SetRotation(rotX, rotY + 1, 0, buttons[rotY, rotX].gameObject.transform);
                        SetRotation(rotX + 1, rotY + 1, 0, buttons[rotY, rotX].gameObject.transform);
                        // Cycles the block: if A, B, C, D sit at [y,x], [y+1,x], [y+1,x+1],
                        // [y,x+1], afterwards B, C, D, A sit there. Each element's transform then
                        // belongs to its old cell until Lowering's SetLiftPos moves it to its new
                        // cell.
                        Element temp = panels[rotY, rotX];
                        panels[rotY, rotX] = panels[rotY + 1, rotX];
                        panels[rotY + 1, rotX] = panels[rotY + 1, rotX + 1];
                        panels[rotY + 1, rotX + 1] = panels[rotY, rotX + 1];
                        panels[rotY, rotX + 1] = temp;

                        // liftTimer is still at liftTime here, so lowering starts from full
                        // height.
                        state = State.Lowering;
                    }
                }
                break;
            case State.Lowering:
                if (type == InteractionEventType.Update)
                {
                    // Counts the same timer back down to 0, mirroring the lift.
                    liftTimer -= LevelTime.deltaTime;
                    if (liftTimer < 0)
                    {
                        //snap into place
                        liftTimer = 0;
                        // The solution is checked only once the block has fully settled.
                        if (CheckIsSolved())
                        {
                            state = State.Solved;
                        }
                        else
                        {
                            state = State.Waiting;
                        }
                    }
                    SetLiftPos(rotX, rotY, liftTimer / liftTime);
                    SetLiftPos(rotX + 1, rotY, liftTimer / liftTime);
                    SetLiftPos(rotX, rotY + 1, liftTimer / liftTime);
                    SetLiftPos(rotX + 1, rotY + 1, liftTimer / liftTime);
                    // Stamped with -3 on every Update while lowering, against the 3 stamped on the
                    // press.
                    LevelBase.stampNow(buttons[rotY, rotX], -3, 0, false);
                }
                break;
        }
    }

    /// <summary>
    /// True only after a move has ended with CheckIsSolved true; once solved, Process ignores all
    /// events.
    /// </summary>
    public bool IsSolved()
    {
        return state == State.Solved;
    }

    private void SetLiftPos(int x, int y, float height)
    {
        // Changes only position. Rotation stays whatever SetRotation last set.
        panels[y, x].gameObject.transform.localPosition = initialPositions[y, x] + Vector3.left * height * liftHeight;
    }

    /// <summary>
    /// Resets each call to the lifted position and initial rotation before turning by 90 × rotation
    /// degrees about the pivot's forward axis, so the angle is absolute rather than added on each
    /// frame.
    /// </summary>
    private void SetRotation(int x, int y, float rotation, Transform centerOfRotation)
    {
        panels[y, x].gameObject.transform.localPosition = initialPositions[y, x] + Vector3.left * liftHeight;
        panels[y, x].gameObject.transform.localRotation = initialRotations[y, x];
        panels[y, x].gameObject.transform.RotateAround(centerOfRotation.position, centerOfRotation.forward, 90 * rotation);
    }

    /// <summary>
    /// Any solution panel may sit in any target cell, since cells are not tied to particular
    /// panels. Solution panels not found in the grid are skipped.
    /// </summary>
    private bool CheckIsSolved()
    {
        for (int x = 0; x < panels.GetLength(1); x++)
        {
            for (int y = 0; y < panels.GetLength(0); y++)
            {
                for (int p = 0; p < solutionPanels.Length; p++)
                {
                    if (ReferenceEquals(solutionPanels[p], panels[y, x]))
                    {
                        bool found = false;
                        for (int i = 0; i < solutions.GetLength(0); i++)
                        {
                            if (solutions[i, 0] == x && solutions[i, 1] == y)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            // One solution panel outside every target cell is enough to fail.
                            return false;
                        }
                    }
                }
            }
        }
        // Also true when solutionPanels is empty.
        return true;
    }
}
