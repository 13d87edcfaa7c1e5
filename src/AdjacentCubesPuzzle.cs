/*
 * Runs a grid puzzle in which the player lifts a cube out of its slot, slides it to an empty slot
 * and presses it back in. Up events from process pick the source cube and then the target slot,
 * and Update events animate the cube through the outdent, move and indent phases. Each Update also
 * rebuilds which cubes touch, counts each cube's connected group and steers rotators toward
 * hotspots matching those counts. The puzzle is solved once, with nothing moving, the group sizes
 * and the registered solution values match each other both ways. save and load write and read the
 * same field sequence, with -1 written in place of a null array's size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AdjacentCubesPuzzle {
    /// <summary>
    /// For each button, the indices of the buttons one grid step away, cleared and rebuilt on every
    /// Update.
    /// </summary>
    List<int>[] adjacents;
    Element[,] grid, selects;
    Element[] buttons, rotators;
    /// <summary>
    /// For each button, how many other buttons it reaches through adjacency; entry i also selects
    /// the hotspot for rotator i.
    /// </summary>
    int[] counts;
    /// <summary>
    /// Slot occupancy: 1 for a cube, 0 for empty, as written when a move ends and checked when a
    /// target is chosen.
    /// </summary>
    int[,] layout;
    public bool animating, solved;
    /// <summary>
    /// Required group sizes, set through registerSolution; the solved check reads its length, so it
    /// must be set before an idle Update.
    /// </summary>
    int[] solutions;
    DentedState state;
    /// <summary>
    /// id is the index of the button being moved, -1 when none; the source and target coordinates
    /// stay -1 until chosen.
    /// </summary>
    int id, iSource, jSource, iTarget, jTarget;
    enum DentedState {
        Outdent,
        Move,
        Indent
    }
    /// <summary>
    /// Stores the given arrays by reference, clears every selection to -1 and sizes adjacents and
    /// counts to the number of buttons.
    /// </summary>
    public AdjacentCubesPuzzle(Element[,] grid, Element[,] selects, Element[] buttons, Element[] rotators, int[,] layout) {
        this.grid = grid;
        this.buttons = buttons;
        this.rotators = rotators;
        this.selects = selects;
        this.layout = layout;
        this.id = -1;
        this.iSource = jSource = -1;
        this.iTarget = jTarget = -1;
        this.state = DentedState.Outdent;
        for (int i = 0; i < buttons.Length; i++)
            buttons[i].animateMaterialTo = 1f;
        adjacents = new List<int>[buttons.Length];
        for (int i = 0; i < buttons.Length; i++)
            adjacents[i] = new List<int>();
        counts = new int[buttons.Length];

        // Six hotspots, matching the rotator index range 0 to 5 used in Update.
        hotspots7 = LevelBase.regularHotspots(6);
    }

    Hotspot[] hotspots7;
    /// <summary>
    /// Reads fields in exactly the order save writes them. For the two-dimensional arrays the saved
    /// sizes only decide whether data follows, and the loops use the current dimensions, so those
    /// arrays must already have their saved shape. adjacents, by contrast, is rebuilt at the saved
    /// length.
    /// </summary>
    public void load(BinaryReader reader) {
        int a, b, c, i, j;
        a = reader.ReadInt32();
        b = reader.ReadInt32();
        if (a != -1 && b != -1)
            for (i = 0; i < grid.GetLength(0); i++) {
                for (j = 0; j < grid.GetLength(1); j++)
                    grid[i, j] = CameraControls.readElement(reader);
            }
        a = reader.ReadInt32();
        if (a != -1)
            for (i = 0; i < a; i++) buttons[i] = CameraControls.readElement(reader);
        b = reader.ReadInt32();
        if (b != -1)
            for (i = 0; i < b; i++) rotators[i] = CameraControls.readElement(reader);
        a = reader.ReadInt32();
        b = reader.ReadInt32();
        if (a != -1 && b != -1)
            for (i = 0; i < selects.GetLength(0); i++) {
                for (j = 0; j < selects.GetLength(1); j++)
                    selects[i, j] = CameraControls.readElement(reader);
            }
        a = reader.ReadInt32();
        if (a != -1)
            for (i = 0; i < a; i++) counts[i] = reader.ReadInt32();
        a = reader.ReadInt32();
        b = reader.ReadInt32();
        if (a != -1 && b != -1)
            for (i = 0; i < layout.GetLength(0); i++) {
                for (j = 0; j < layout.GetLength(1); j++)
                    layout[i, j] = reader.ReadInt32();
            }
        a = reader.ReadInt32();
        if (a != -1)
            for (i = 0; i < a; i++) solutions[i] = reader.ReadInt32();
        animating = reader.ReadBoolean();
        solved = reader.ReadBoolean();
        id = reader.ReadInt32();
        iSource = reader.ReadInt32();
        jSource = reader.ReadInt32();
        iTarget = reader.ReadInt32();
        jTarget = reader.ReadInt32();
        // The phase was stored as its integer value.
        state = (DentedState)reader.ReadInt32();
        a = reader.ReadInt32();
        Debug.Log("L " + a);
        adjacents = new List<int>[a];
        for (i = 0; i < a; i++) {
            b = reader.ReadInt32();
            Debug.Log("L2 " + b);
            adjacents[i] = new List<int>();
            for (j = 0; j < b; j++) {
                adjacents[i].Add(reader.ReadInt32());
            }
        }

    }
    public void save(BinaryWriter writer) {
        if (grid == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(grid.GetLength(0));
            writer.Write(grid.GetLength(1));
            for (int i = 0; i < grid.GetLength(0); i++) {
                for (int j = 0; j < grid.GetLength(1); j++)
                    CameraControls.writeElement(writer, grid[i, j]);
            }
        }
        if (buttons == null)
            writer.Write(-1);
        else {
            writer.Write(buttons.Length);
            for (int i = 0; i < buttons.Length; i++) CameraControls.writeElement(writer, buttons[i]);
        }
        if (rotators == null)
            writer.Write(-1);
        else {
            writer.Write(rotators.Length);
            for (int i = 0; i < rotators.Length; i++) CameraControls.writeElement(writer, rotators[i]);
        }
        if (selects == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(selects.GetLength(0));
            writer.Write(selects.GetLength(1));
            for (int i = 0; i < selects.GetLength(0); i++) {
                for (int j = 0; j < selects.GetLength(1); j++)
                    CameraControls.writeElement(writer, selects[i, j]);
            }
        }
        if (counts == null)
            writer.Write(-1);
        else {
            writer.Write(counts.Length);
            for (int i = 0; i < counts.Length; i++) writer.Write(counts[i]);
        }
        if (layout == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(layout.GetLength(0));
            writer.Write(layout.GetLength(1));
            for (int i = 0; i < layout.GetLength(0); i++) {
                for (int j = 0; j < layout.GetLength(1); j++)
                    writer.Write(layout[i, j]);
            }
        }
        if (solutions == null)
            writer.Write(-1);
        else {
            writer.Write(solutions.Length);
            for (int i = 0; i < solutions.Length; i++) writer.Write(solutions[i]);
        }
        writer.Write(animating);
        writer.Write(solved);
        writer.Write(id);
        writer.Write(iSource);
        writer.Write(jSource);
        writer.Write(iTarget);
        writer.Write(jTarget);
        writer.Write((int)state);
        // The adjacency lists go out as their number, then each list's length followed by its
        // entries.
        writer.Write(adjacents.Length);

        Debug.Log("WL " + adjacents.Length);
        for (int i = 0; i < adjacents.Length; i++) {
            writer.Write(adjacents[i].Count);
            Debug.Log("WL2 " + adjacents[i].Count);
            for (int j = 0; j < adjacents[i].Count; j++) writer.Write(adjacents[i][j]);
        }
    }
    public void process(InteractionEventType type) {
        if (solved) return;
        // While the cube is moving or pressing in, animating is forced on, so an Up event cannot
        // start a new selection.
        if (state == DentedState.Move || state == DentedState.Indent)
            animating = true;
        if (type == InteractionEventType.Up) {
            // First click: finds the focused slot, then the button lying at that slot's position
            // within squared distance 0.01.
            if (id == -1 && !animating) {
                for (int i = 0; i < selects.GetLength(0); i++) {
                    for (int j = 0; j < selects.GetLength(1); j++) {
                        if (selects[i, j].focused) {
                            iSource = i;
                            jSource = j;
                            for (int k = 0; k < buttons.Length; k++) {
                                var dist = buttons[k].gameObject.transform.position - grid[iSource, jSource].gameObject.transform.position;
                                if (LevelBase.closeEnough(dist.sqrMagnitude, 0, 0.01f))
                                    id = k;
                            }
                        }
                    }
                }
            } else if (id != -1 && iTarget == -1 && jTarget == -1) {
                // Clicking the lifted cube again makes its own slot the target, so it is set back
                // where it came from.
                if (buttons[id].focused) {
                    iTarget = iSource;
                    jTarget = jSource;
                } else {
                    for (int i = 0; i < selects.GetLength(0); i++) {
                        for (int j = 0; j < selects.GetLength(1); j++) {
                            if (selects[i, j].focused)
                                if (layout[i, j] == 0) {
                                    iTarget = i;
                                    jTarget = j;
                                }
                        }
                    }
                }
            }

        }
        if (type == InteractionEventType.Update) {
            if (id != -1) {
                Vector3 zero = Vector3.zero;
                switch (state) {
                    // Lifts the cube toward a point 2 units behind the slot's forward direction at
                    // 10 units per second, and holds it there until a target exists.
                    case DentedState.Outdent:
                        zero = grid[iSource, jSource].gameObject.transform.position + grid[iSource, jSource].gameObject.transform.forward * -2;
                        buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, zero, LevelTime.deltaTime * 10);
                        LevelBase.stampNow(buttons[id], 1, 0);
                        if (iTarget != -1 && jTarget != -1) {
                            var distToLift = buttons[id].gameObject.transform.position - zero;
                            if (LevelBase.closeEnough(distToLift.sqrMagnitude, 0, 0.01f)) {
                                state = DentedState.Move;
                            }
                        }
                        break;
                    case DentedState.Move:
                        // Slides at 17 units per second to the same lifted height above the target
                        // slot.
                        zero = grid[iTarget, jTarget].gameObject.transform.position + grid[iTarget, jTarget].gameObject.transform.forward * -2;
                        buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, zero, LevelTime.deltaTime * 17);
                        var dist1 = buttons[id].gameObject.transform.position - zero;
                        if (LevelBase.closeEnough(dist1.sqrMagnitude, 0, 0.01f))
                            state = DentedState.Indent;
                        break;
                    case DentedState.Indent:
                        zero = grid[iTarget, jTarget].gameObject.transform.position;
                        buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, zero, LevelTime.deltaTime * 10);
                        LevelBase.stampNow(buttons[id], -1, 0);
                        var dist2 = buttons[id].gameObject.transform.position - zero;
                        if (LevelBase.closeEnough(dist2.sqrMagnitude, 0, 0.01f)) {
                            // The source is cleared before the target is set, so when target
                            // equals source the slot correctly ends as 1.
                            layout[iSource, jSource] = 0;
                            layout[iTarget, jTarget] = 1;
                            iSource = jSource = iTarget = jTarget = -1;
                            id = -1;
                            state = DentedState.Outdent;
                        }
                        break;
                }
            } else {
                // With no cube selected, animating stays true only while some rotator has not yet
                // reached its hotspot.
                animating = false;
                for (int i = 0; i < rotators.Length; i++) {
                    int count = counts[i];
                    // Caps the index at 5, so a count of 7 uses hotspot 5 and a count of 3 uses
                    // hotspot 3.
                    int fromCount = count > 4 ? 5 : count;
                    if (LevelBase.selectedHotspot(rotators[i], hotspots7) != fromCount) animating = true;
                    LevelBase.moveTowardsHotspot(rotators[i], hotspots7[fromCount], LevelTime.deltaTime * 1.0f);
                }
            }
            // One grid step is taken as the distance between slots (0,0) and (0,1), so the grid
            // needs at least two columns.
            var dist = grid[0, 0].gameObject.transform.position - grid[0, 1].gameObject.transform.position;
            for (int i = 0; i < buttons.Length; i++) {
                adjacents[i].Clear();
                counts[i] = 0;
            }
            for (int i = 0; i < buttons.Length; i++)
                for (int j = 0; j < buttons.Length; j++) {
                    if (i == j) continue;
                    var diff = buttons[i].gameObject.transform.position - buttons[j].gameObject.transform.position;
                    // Pairs whose squared distance matches the squared grid step within tolerance
                    // 1 are adjacent; each pair is added from both sides.
                    if (LevelBase.closeEnough(diff.sqrMagnitude, dist.sqrMagnitude, 1))
                        adjacents[i].Add(j);
                }

            // The search starts with the cube itself already marked, so a lone cube gets 0 and the
            // count excludes itself.
            for (int i = 0; i < buttons.Length; i++) {
                var l2 = new List<int>();
                l2.Add(i);
                counts[i] = increment(adjacents[i], l2, 0);
            }
            // The solved test runs only when nothing is animating and no move is in progress.
            if (!animating && iSource == -1 && jSource == -1 && iTarget == -1 && jTarget == -1) {
                var foundcounts = new bool[buttons.Length];
                var foundsols = new bool[solutions.Length];
                for (int i = 0; i < buttons.Length; i++) {
                    for (int j = 0; j < solutions.Length; j++) {
                        // Adds one to include the cube itself: three cubes in a row each count 2,
                        // giving 3, which matches a solution value of 3.
                        int temp = counts[i] + 1;
                        if (solutions[j] == temp) {
                            foundsols[j] = true;
                            foundcounts[i] = true;
                        }

                    }
                }
                // Solved requires every cube to match some solution value and every solution value
                // to match some cube.
                solved = true;
                for (int i = 0; i < foundcounts.Length; i++)
                    if (!foundcounts[i])
                        solved = false;
                for (int i = 0; i < foundsols.Length; i++)
                    if (!foundsols[i])
                        solved = false;
            }
        }
    }
    /// <summary>
    /// Keeps the caller's array itself, so later changes to it affect the solved check.
    /// </summary>
    public void registerSolution(int[] solutions) {
        this.solutions = solutions;
    }
    /// <summary>
    /// Depth-first walk over the adjacency graph. Each neighbour not yet in counted is added,
    /// counted once and then explored through its own neighbours, and the count threads through the
    /// recursion. For a chain 0-1-2 starting at 0, it adds 1 (count 1), finds 0 already marked,
    /// adds 2 (count 2), then finds 1 marked, and returns 2.
    /// </summary>
    int increment(List<int> adjacents, List<int> counted, int count) {
        for (int i = 0; i < adjacents.Count; i++) {
            int adjacent = adjacents[i];
            bool marked = false;
            for (int j = 0; j < counted.Count; j++)
                if (counted[j] == adjacent) {
                    marked = true;
                }
            if (!marked) {
                counted.Add(adjacent);
                count++;
                // The parameter shadows the field, so this.adjacents is needed to reach the
                // neighbour's own list.
                count = increment(this.adjacents[adjacent], counted, count);
            }
        }
        return count;
    }
}
