/*
 * A grid maze puzzle in which a mover element steps between cells only when the rotator in the
 * cell it leaves faces the move and the rotator in the cell it enters faces back the opposite way.
 * Process is driven by input events: Up events turn rotators, press direction buttons and start
 * the optional panel turn, and they choose the next logical cell; Update events animate rotators,
 * the panel and the mover toward those targets and raise the solved flag. An optional list of
 * cell-to-cell connections narrows the allowed moves further, and the panel turns the connections
 * on the edges of its 2x2 block a quarter step. save and load write and read the whole state in
 * one fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class RotatorMazePuzzle
{
    /// <summary>
    /// Phases the panel passes through once its button is pressed; Idle is the only phase in which
    /// the panel does not block input.
    /// </summary>
    private enum PanelState { Idle, Lifting, Rotating, Returning }

    /// <summary>
    /// Mover speed in world units per second of LevelTime.
    /// </summary>
    private const float moverSpeed = 10f;
    /// <summary>
    /// Lift value per second. Lifting from 0 to 1 therefore takes 0.5 seconds.
    /// </summary>
    private const float panelLiftSpeed = 2f;
    /// <summary>
    /// Panel rotation per second. One 0.2475 step takes about 0.495 seconds.
    /// </summary>
    private const float panelRotateSpeed = 0.5f;

    /// <summary>
    /// Allowed moves as two-point connections between grid cells, usable in either direction. A
    /// null list allows every move that the rotators allow.
    /// </summary>
    private List<Vector2[]> path;

    /// <summary>
    /// Logical cell of the entry point, just left of cell (0,0). It is only compared with
    /// moverCurrentPos and is never used as an index into the grids.
    /// </summary>
    private Vector2 moverStartPos = new Vector2(-1, 0);
    /// <summary>
    /// Marker cell for the exit. The mover reaches it only from the last cell of the grid, and
    /// moverTarget then maps it to endEmpty instead of indexing empties.
    /// </summary>
    private Vector2 moverEndPos = new Vector2(0, -1);
    /// <summary>
    /// The four regular hotspots used to read which way each rotator points (0 to 3).
    /// </summary>
    private Hotspot[] hotspots4;
    private Element mover;
    private Element startEmpty;
    private Element endEmpty;
    private Element[,] empties;
    private Element[,] rotators;
    private Element[] buttons;
    /// <summary>
    /// Animated and target turn values for each rotator, in the foreach order of rotators, which is
    /// row-major for a 2D array. Both arrays have a fixed size of 12, so rotators must hold no more
    /// than 12 elements.
    /// </summary>
    private float[] rotatorCurrent = new float[12];
    private float[] rotatorTarget = new float[12];

    private Vector2 panelPosition;
    private Element panelButton;
    private Element panelLifter;
    private Element panelRotator;
    /// <summary>
    /// Open/closed flags around the panel, read at indices 0 to 7. Which index applies depends on
    /// the panel's current quarter turn.
    /// </summary>
    private bool[] panelOuterPaths;

    /// <summary>
    /// Element whose world position the mover glides toward on each Update.
    /// </summary>
    private Element moverTarget;
    /// <summary>
    /// Logical cell of the mover as (x, y), where x is the column and y is the row of empties and
    /// rotators.
    /// </summary>
    private Vector2 moverCurrentPos;
    /// <summary>
    /// Panel rotation in quarter steps of 0.2475 (0, 0.2475, 0.495, 0.7425). Outer-path checks
    /// compare against these four values.
    /// </summary>
    private float panelTargetRotation;
    private bool solved = false;
    /// <summary>
    /// True while the panel is not Idle or the mover has not reached its target. While it is true,
    /// Up events ignore direction and panel buttons.
    /// </summary>
    private bool animating = false;

    private PanelState panelState = PanelState.Idle;

    /// <summary>
    /// Puzzle without a panel. panelOuterPaths stays null, so every panel check passes, and
    /// panelButton stays null, so the panel never starts.
    /// </summary>
    public RotatorMazePuzzle(
        Element mover,
        Element startEmpty,
        Element endEmpty,
        Element[,] empties,
        Element[,] rotators,
        Element[] buttons,
        List<Vector2[]> path = null)
    {
        this.mover = mover;
        this.startEmpty = startEmpty;
        this.endEmpty = endEmpty;
        this.empties = empties;
        this.rotators = rotators;
        this.buttons = buttons;
        this.path = path;

        // Each rotator gets a forward axis and repeat mode so that values past a full turn wrap
        // around for the hotspot direction reading.
        foreach (Element rotator in rotators)
        {
            CameraControls.setElementAxis(rotator, Vector3.forward, RepeatMode.Repeat);
            rotator.repeatMode = RepeatMode.Repeat;
        }

        hotspots4 = LevelBase.regularHotspots(4);

        // The mover begins at the entry cell, both as a logical position and as its visual target.
        this.moverTarget = this.startEmpty;
        this.moverCurrentPos = moverStartPos;

        panelState = PanelState.Idle;
        animating = false;
        solved = false;
    }

    /// <summary>
    /// Puzzle with a turning panel whose top-left cell is panelPosition. All other state is set up
    /// by the first constructor.
    /// </summary>
    public RotatorMazePuzzle(
        Element mover,
        Element startEmpty,
        Element endEmpty,
        Element[,] empties,
        Element[,] rotators,
        Element[] buttons,
        List<Vector2[]> path,
        Vector2 panelPosition,
        Element panelButton,
        Element panelLifter,
        Element panelRotator,
        bool[] panelOuterPaths)
        :
        this(mover, startEmpty, endEmpty, empties, rotators, buttons, path)
    {
        this.panelPosition = panelPosition;
        this.panelButton = panelButton;
        this.panelLifter = panelLifter;
        this.panelRotator = panelRotator;
        this.panelOuterPaths = panelOuterPaths;
    }

    /// <summary>
    /// Restores the state in exactly the order save writes it. Arrays are filled in place, not
    /// reallocated, so they must already exist with at least the saved sizes. A length of -1 marks
    /// a null field and leaves the existing contents untouched.
    /// </summary>
    public void load(BinaryReader reader)
    {
        moverStartPos = UnityUtils.readVector2(reader);
        moverEndPos = UnityUtils.readVector2(reader);

        // The count read here drives the loop. A count larger than 12 would overrun
        // rotatorCurrent.
        int rotatorCurrentLength = reader.ReadInt32();
        if (rotatorCurrentLength != -1)
            for (int i = 0; i < rotatorCurrentLength; i++)
                rotatorCurrent[i] = reader.ReadSingle();

        int rotatorTargetLength = reader.ReadInt32();
        if (rotatorTargetLength != -1)
            for (int i = 0; i < rotatorTargetLength; i++)
                rotatorTarget[i] = reader.ReadSingle();

        mover = CameraControls.readElement(reader);
        startEmpty = CameraControls.readElement(reader);
        endEmpty = CameraControls.readElement(reader);

        // Both dimensions are read only to detect the -1 marker. The loops use the existing
        // array's dimensions, in the same row-major order save uses.
        int emptiesLength1 = reader.ReadInt32();
        int emptiesLength2 = reader.ReadInt32();
        if (emptiesLength1 != -1 && emptiesLength2 != -1)
            for (int i = 0; i < empties.GetLength(0); i++)
                for (int y = 0; y < empties.GetLength(1); y++)
                    empties[i, y] = CameraControls.readElement(reader);

        int rotatorsLength1 = reader.ReadInt32();
        int rotatorsLength2 = reader.ReadInt32();
        if (rotatorsLength1 != -1 && rotatorsLength2 != -1)
            for (int i = 0; i < rotators.GetLength(0); i++)
                for (int y = 0; y < rotators.GetLength(1); y++)
                    rotators[i, y] = CameraControls.readElement(reader);

        int buttonsLength = reader.ReadInt32();
        if (buttonsLength != -1)
            for (int i = 0; i < buttonsLength; i++)
                buttons[i] = CameraControls.readElement(reader);

        panelPosition = UnityUtils.readVector2(reader);
        panelButton = CameraControls.readElement(reader);
        panelLifter = CameraControls.readElement(reader);
        panelRotator = CameraControls.readElement(reader);
        
        int panelOuterPathsLength = reader.ReadInt32();
        if (panelOuterPathsLength != -1)
            for (int i = 0; i < panelOuterPathsLength; i++)
                panelOuterPaths[i] = reader.ReadBoolean();

        moverTarget = CameraControls.readElement(reader);
        moverCurrentPos = UnityUtils.readVector2(reader);
        panelTargetRotation = reader.ReadSingle();
        solved = reader.ReadBoolean();
        animating = reader.ReadBoolean();
        // The enum is stored as its int value, so reordering PanelState members would change how
        // older saves are read.
        panelState = (PanelState)reader.ReadInt32();
        
        // The path is the only field rebuilt from scratch. Each connection is its point count
        // followed by x,y float pairs.
        int pathLength = reader.ReadInt32();
        if (pathLength == -1)
            path = null;
        else
        {
            path = new List<Vector2[]>();
            for (int i = 0; i < pathLength; i++)
            {
                int pathLength2 = reader.ReadInt32();
                path.Add(new Vector2[pathLength2]);
                for (int j = 0; j < pathLength2; j++)
                    path[i][j] = new Vector2(reader.ReadSingle(), reader.ReadSingle());
            }
        }
    }

    /// <summary>
    /// Writes every field in a fixed order that load reads back one for one. Any change here must
    /// be made to load as well. Null arrays and lists are written as -1 (twice for 2D arrays) in
    /// place of their lengths.
    /// </summary>
    public void save(BinaryWriter writer)
    {
        UnityUtils.writeVector2(writer, moverStartPos);
        UnityUtils.writeVector2(writer, moverEndPos);

        if (rotatorCurrent == null)
            writer.Write(-1);
        else
        {
            writer.Write(rotatorCurrent.Length);
            for (int i = 0; i < rotatorCurrent.Length; i++)
                writer.Write(rotatorCurrent[i]);
        }

        if (rotatorTarget == null)
            writer.Write(-1);
        else
        {
            writer.Write(rotatorTarget.Length);
            for (int i = 0; i < rotatorTarget.Length; i++)
                writer.Write(rotatorTarget[i]);
        }

        CameraControls.writeElement(writer, mover);
        CameraControls.writeElement(writer, startEmpty);
        CameraControls.writeElement(writer, endEmpty);

        if (empties == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            // Writes the rows and columns, then the elements row by row, matching load's nested
            // loop.
            writer.Write(empties.GetLength(0));
            writer.Write(empties.GetLength(1));
            for (int y = 0; y < empties.GetLength(0); y++)
                for (int x = 0; x < empties.GetLength(1); x++)
                    CameraControls.writeElement(writer, empties[y, x]);
        }

        if (rotators == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(rotators.GetLength(0));
            writer.Write(rotators.GetLength(1));
            for (int y = 0; y < rotators.GetLength(0); y++)
                for (int x = 0; x < rotators.GetLength(1); x++)
                    CameraControls.writeElement(writer, rotators[y, x]);
        }

        if (buttons == null)
            writer.Write(-1);
        else
        {
            writer.Write(buttons.Length);
            for (int i = 0; i < buttons.Length; i++)
                CameraControls.writeElement(writer, buttons[i]);
        }

        UnityUtils.writeVector2(writer, panelPosition);
        CameraControls.writeElement(writer, panelButton);
        CameraControls.writeElement(writer, panelLifter);
        CameraControls.writeElement(writer, panelRotator);
        
        if (panelOuterPaths == null)
            writer.Write(-1);
        else
        {
            writer.Write(panelOuterPaths.Length);
            for (int i = 0; i < panelOuterPaths.Length; i++)
                writer.Write(panelOuterPaths[i]);
        }

        CameraControls.writeElement(writer, moverTarget);
        UnityUtils.writeVector2(writer, moverCurrentPos);
        writer.Write(panelTargetRotation);
        writer.Write(solved);
        writer.Write(animating);
        writer.Write((int)panelState);
        
        // Each connection is written with its own length, so load can rebuild arrays of any point
        // count.
        if (path == null)
            writer.Write(-1);
        else
        {
            writer.Write(path.Count);
            for (int i = 0; i < path.Count; i++)
            {
                writer.Write(path[i].Length);
                for (int j = 0; j < path[i].Length; j++)
                {
                    writer.Write(path[i][j].x);
                    writer.Write(path[i][j].y);
                }
            }
        }
    }

    /// <summary>
    /// Update events animate everything toward its target. Up events apply clicks on rotators and,
    /// when idle and unsolved, on the direction and panel buttons. Every Up event then recomputes
    /// moverTarget from moverCurrentPos.
    /// </summary>
    public void Process(InteractionEventType type)
    {
        if (type == InteractionEventType.Update)
        {
            switch (panelState)
            {
                // The lift finishes before the turn is chosen. The new target is one 0.2475 step
                // beyond the current rotation.
                case PanelState.Lifting:
                    panelLifter.current = Mathf.MoveTowards(
                        panelLifter.current,
                        1f,
                        LevelTime.deltaTime * panelLiftSpeed);

                    if (panelLifter.current == 1f)
                    {
                        panelTargetRotation = panelRotator.current + 0.2475f;
                        panelState = PanelState.Rotating;
                    }
                    
                    break;
                case PanelState.Rotating:
                    panelRotator.current = Mathf.MoveTowards(
                        panelRotator.current,
                        panelTargetRotation,
                        LevelTime.deltaTime * panelRotateSpeed);

                    if (panelRotator.current == panelTargetRotation)
                    {
                        panelState = PanelState.Returning;

                        // Wrap after the fourth step. For example, 0 → 0.2475 → 0.495 → 0.7425 →
                        // 0.99 becomes 0, which keeps panelTargetRotation within the four values
                        // the outer-path checks test for.
                        if (panelRotator.current > 0.9f)
                        {
                            panelRotator.current = 0;
                            panelTargetRotation = 0;
                        }
                    }
                    
                    break;
                case PanelState.Returning:
                    panelLifter.current = Mathf.MoveTowards(
                        panelLifter.current,
                        0f,
                        LevelTime.deltaTime * panelLiftSpeed);

                    if (panelLifter.current == 0f)
                        panelState = PanelState.Idle;
                    
                    break;
            }

            // index follows the same foreach order used in the Up handler and in save, which keeps
            // each rotator matched to its slot. At one unit per second, a 0.25 click animates in
            // 0.25 seconds.
            int index = 0;
            foreach (Element rotator in rotators)
            {
                rotatorCurrent[index] = Mathf.MoveTowards(rotatorCurrent[index], rotatorTarget[index], Time.deltaTime);
                LevelBase.stateSet(rotator, rotatorCurrent[index]);

                index++;
            }

            // The mover glides toward the target's world position. Equality below is reached
            // exactly because MoveTowards lands on the target once it is within one step.
            mover.gameObject.transform.position = Vector3.MoveTowards(
                mover.gameObject.transform.position,
                moverTarget.gameObject.transform.position,
                moverSpeed * LevelTime.deltaTime);

            // Rotator animation is left out, so rotators can still be turning while buttons are
            // accepted.
            animating = panelState != PanelState.Idle || mover.gameObject.transform.position != moverTarget.gameObject.transform.position;

            // The flag is only ever set true here and is cleared only by the constructor or by
            // load, so reaching the end locks further moves.
            if (mover.gameObject.transform.position == endEmpty.gameObject.transform.position)
                solved = true;
        }

        if (type == InteractionEventType.Up)
        {
            // Each focused rotator gains a quarter turn. This happens even when solved or
            // animating, because it comes before the guard.
            int index = 0;
            foreach (Element rotator in rotators)
            {
                if (rotator.focused)
                    rotatorTarget[index] += 0.25f;
                index++;
            }

            if (!solved && !animating)
            {
                // Restarts the press animation of each focused button that is not already
                // animating: unstamp, reset to 0, then stamp toward 1.
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (buttons[i].focused && !LevelBase.isAnimating(buttons[i]))
                    {
                        LevelBase.unstamp(buttons[i]);
                        buttons[i].current = buttons[i].commited = 0;
                        LevelBase.stampNow(buttons[i], 1f, 0, false);
                    }    
                }

                // Only one direction is tried per event because of the else-if chain. Button 0
                // moves toward y-1 and needs direction 0 here and direction 2 on the target cell.
                // From the entry cell only button 1 can move.
                if (buttons[0].focused && moverCurrentPos != moverStartPos)
                {
                    Vector2 next = moverCurrentPos + new Vector2(0, -1);
                    
                    // The bounds test comes before isRotatorInDirection(next, ...), so
                    // short-circuiting prevents an out-of-range rotator lookup.
                    if (pathExists(moverCurrentPos, next) &&
                        next.y >= 0 &&
                        isRotatorInDirection(moverCurrentPos, 0) &&
                        isRotatorInDirection(next, 2))
                        moverCurrentPos = next;
                }
                else if (buttons[1].focused)
                {
                    Vector2 next = moverCurrentPos + new Vector2(1, 0);
                    
                    // Entering from the entry cell needs rotator (0,0) facing direction 3, toward
                    // the entry. If the panel sits at (0,0), the panel's left outer flag for the
                    // current quarter turn must also be open (index 7, 5, 3 or 1 for 0, 0.2475,
                    // 0.495 or 0.7425).
                    if (moverCurrentPos == moverStartPos)
                    {
                        if (isRotatorInDirection(new Vector2(0, 0), 3) &&
                            (panelOuterPaths == null ||
                             panelPosition != new Vector2(0, 0) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0) && panelOuterPaths[7]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.2475f) && panelOuterPaths[5]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.495f) && panelOuterPaths[3]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.7425f) && panelOuterPaths[1])))
                            moverCurrentPos = new Vector2(0, 0);
                    }
                    else if (moverCurrentPos.x == empties.GetLength(1) - 1 &&
                        moverCurrentPos.y == empties.GetLength(0) - 1)
                    {
                        // Leaving from the last cell, at column count-1 and row count-1, needs
                        // that rotator facing direction 1. The panel flags are checked only when
                        // panelPosition is (0,0), using indices 3, 1, 7 and 5.
                        if (isRotatorInDirection(
                                new Vector2(
                                    empties.GetLength(1) - 1,
                                    empties.GetLength(0) - 1), 1) &&
                            (panelOuterPaths == null ||
                             panelPosition != new Vector2(0, 0) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0) && panelOuterPaths[3]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.2475f) && panelOuterPaths[1]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.495f) && panelOuterPaths[7]) ||
                             (LevelBase.closeEnough(panelTargetRotation, 0.7425f) && panelOuterPaths[5])))
                            moverCurrentPos = moverEndPos;
                    }
                    else if (pathExists(moverCurrentPos, next) &&
                        next.x < empties.GetLength(1) &&
                        isRotatorInDirection(moverCurrentPos, 1) &&
                        isRotatorInDirection(next, 3))
                        moverCurrentPos = next;
                }
                else if (buttons[2].focused && moverCurrentPos != moverStartPos)
                {
                    // Button 2 moves toward y+1. The current cell must face 2 and the target cell
                    // must face 0.
                    Vector2 next = moverCurrentPos + new Vector2(0, 1);
                    
                    if (pathExists(moverCurrentPos, next) &&
                        next.y < empties.GetLength(0) &&
                        isRotatorInDirection(moverCurrentPos, 2) &&
                        isRotatorInDirection(next, 0))
                        moverCurrentPos = next;
                }
                else if (buttons[3].focused && moverCurrentPos != moverStartPos)
                {
                    // Button 3 moves toward x-1. The current cell must face 3 and the target cell
                    // must face 1.
                    Vector2 next = moverCurrentPos + new Vector2(-1, 0);
                    
                    if (pathExists(moverCurrentPos, next) &&
                        next.x >= 0 &&
                        isRotatorInDirection(moverCurrentPos, 3) &&
                        isRotatorInDirection(next, 1))
                        moverCurrentPos = next;
                }

                // The path connections turn at once, while panelTargetRotation changes only after
                // the lift finishes. The animating guard keeps moves from being checked in
                // between.
                if (panelButton != null && panelButton.focused)
                {
                    panelState = PanelState.Lifting;

                    rotatePathAroundPanel();
                }
            }

            // Translates the logical cell into the element to glide to. Grid cells index empties
            // as [row y, column x] after rounding.
            if (moverCurrentPos == moverStartPos)
                moverTarget = startEmpty;
            else if (moverCurrentPos == moverEndPos)
                moverTarget = endEmpty;
            else
                moverTarget = empties[
                    Mathf.RoundToInt(moverCurrentPos.y),
                    Mathf.RoundToInt(moverCurrentPos.x)];
        }
    }

    public bool IsSolved()
    {
        return solved;
    }

    /// <summary>
    /// Reads which of the four hotspots the rotator at the given cell points to and compares it
    /// with direction (0 = y-1, 1 = x+1, 2 = y+1, 3 = x-1, as used by the move code).
    /// </summary>
    private bool isRotatorInDirection(Vector2 position, int direction)
    {
        Element hitRotator = rotators[Mathf.RoundToInt(position.y), Mathf.RoundToInt(position.x)];
        int hitRotatorDirection = LevelBase.pickHotspotIndex(hitRotator, hotspots4);
        
        // A result of 4 is folded into 0, so only 0 to 3 are compared.
        if (hitRotatorDirection == 4)
            hitRotatorDirection = 0;

        return hitRotatorDirection == direction;
    }

    /// <summary>
    /// A move is allowed when there is no path list, when it starts at the entry or ends at the
    /// exit, or when the panel's outer edges permit it and a matching connection exists in either
    /// orientation.
    /// </summary>
    private bool pathExists(Vector2 from, Vector2 to)
    {
        if (path == null || from == moverStartPos || to == moverEndPos)
            return true;

        // The outer-edge test runs first, so a closed panel side blocks the move even if a
        // connection is listed.
        if (!isOnPanelOutherPath(from, to))
            return false;
        
        return path.Exists(connection => (connection[0] == from && connection[1] == to) || (connection[1] == from && connection[0] == to));
    }

    /// <summary>
    /// Removes every copy of the edge in either orientation and returns how many were removed, so
    /// duplicates collapse to one on re-adding.
    /// </summary>
    private int removeConnectionFromPath(Vector2 from, Vector2 to)
    {
        return path.RemoveAll(connection => (connection[0] == from && connection[1] == to) || (connection[1] == from && connection[0] == to));
    }

    private void addConnectionToPath(Vector2 from, Vector2 to)
    {
        path.Add(new Vector2[] {from, to});
    }

    /// <summary>
    /// Turns the four edges of the 2x2 block at panelPosition one step: top → right, right →
    /// bottom, bottom → left, left → top. All four are removed before any is added back. Otherwise
    /// an edge just moved onto a side could be removed again by a later step in the sequence.
    /// </summary>
    private void rotatePathAroundPanel()
    {
        if (path == null)
            return;

        bool isExists0 = removeConnectionFromPath(panelPosition + new Vector2(0, 0), panelPosition + new Vector2(1, 0)) != 0;
        bool isExists1 = removeConnectionFromPath(panelPosition + new Vector2(1, 0), panelPosition + new Vector2(1, 1)) != 0;
        bool isExists2 = removeConnectionFromPath(panelPosition + new Vector2(0, 1), panelPosition + new Vector2(1, 1)) != 0;
        bool isExists3 = removeConnectionFromPath(panelPosition + new Vector2(0, 0), panelPosition + new Vector2(0, 1)) != 0;
        
        if (isExists0)
            addConnectionToPath(panelPosition + new Vector2(1, 0), panelPosition + new Vector2(1, 1));
        
        if (isExists1)
            addConnectionToPath(panelPosition + new Vector2(0, 1), panelPosition + new Vector2(1, 1));
        
        if (isExists2)
            addConnectionToPath(panelPosition + new Vector2(0, 0), panelPosition + new Vector2(0, 1));
        
        if (isExists3)
            addConnectionToPath(panelPosition + new Vector2(0, 0), panelPosition + new Vector2(1, 0));
    }

    /// <summary>
    /// Checks the two edges that enter the panel from its left, one on each of its two rows. For
    /// any other edge it returns true. If panelTargetRotation matches none of the four quarter
    /// values, a checked edge is reported as closed.
    /// </summary>
    private bool isOnPanelOutherPath(Vector2 from, Vector2 to)
    {
        bool isTrue = true;
        
        if (panelOuterPaths == null)
            return true;

        // Upper-left entry edge. Each quarter turn shifts the flag read by two indices: 7, 5, 3,
        // 1.
        bool pathCase1 = true;
        if ((from == panelPosition + new Vector2(-1, 0) &&
            to == panelPosition) ||
            (to == panelPosition + new Vector2(-1, 0) &&
             from == panelPosition))
        {
            pathCase1 =
                (LevelBase.closeEnough(panelTargetRotation, 0) && panelOuterPaths[7] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.2475f) && panelOuterPaths[5] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.495f) && panelOuterPaths[3] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.7425f) && panelOuterPaths[1] == isTrue);
        }

        // Lower-left entry edge, read from the even indices 6, 4, 2, 0 in the same order.
        bool pathCase2 = true;
        if ((from == panelPosition + new Vector2(-1, 1) &&
            to == panelPosition + new Vector2(0, 1)) ||
            (to == panelPosition + new Vector2(-1, 1) &&
             from == panelPosition + new Vector2(0, 1)))
        {
            pathCase2 =
                (LevelBase.closeEnough(panelTargetRotation, 0) && panelOuterPaths[6] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.2475f) && panelOuterPaths[4] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.495f) && panelOuterPaths[2] == isTrue) ||
                (LevelBase.closeEnough(panelTargetRotation, 0.7425f) && panelOuterPaths[0] == isTrue);
        }

        // Both cases default to true, so only a checked edge can turn the result false.
        return pathCase1 && pathCase2;
    }
}
