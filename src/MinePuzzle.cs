/*
 * Runs a puzzle in which clicking buttons toggles them, and each group of lights shows how many
 * selected buttons lie near the group's centre. On Up events the focused buttons toggle, every
 * group's adjacency list is rebuilt from the selected buttons, and the group's lights are stamped
 * to match. On Update the puzzle becomes solved once no button is animating and every group's
 * count equals the registered solution. registerSolution must run before the first idle Update,
 * since solutions is only set there. save and load stream the fields in one shared order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

public class MinePuzzle
{
    public bool solved; 
    public bool animating;
    /// <summary>
    /// adjacents[j] holds the indices of selected buttons near light group j; lightsMid[j] is that
    /// group's centre and solutions[j] its target count.
    /// </summary>
    List<int>[] adjacents;
    Element[] buttons;
    Element[][] lights;
    Vector3[] lightsMid;
    bool[] selections;
    int[] solutions;
    float distAdjMin;

    public MinePuzzle(Element[] buttons, Element[] [] lights, float distAdjMin)
    {
        this.buttons = buttons;
        this.lights = lights;
        this.solved = false;
        this.animating = false;
        this.distAdjMin = distAdjMin;
        lightsMid = new Vector3[lights.Length];
        adjacents = new List<int>[lights.Length];
        selections = new bool[buttons.Length];
        foreach (var b in buttons)
        {
            b.animateMaterialTo = 1;
        }

        for (int i = 0; i < lights.Length; i++)
        {
            foreach (var two in lights[i])
            {
                two.animateMaterialTo = 2;
            }
        }

        // pre cache the average position of lights buttons
        for (int i = 0; i < lights.Length; i++)
        {
            Vector3 sum = Vector3.zero;
            for (int j = 0; j < lights[i].Length; j++)
            {
                sum += lights[i][j].gameObject.transform.position;
            }
            // A one-light group's sum is already its position; an empty group's centre stays at
            // the zero vector.
            if (lights[i].Length >= 2)
                lightsMid[i] = sum / lights[i].Length;
            else
                lightsMid[i] = sum;
        }

        for (int i = 0; i < lights.Length; i++)
        {
            adjacents[i] = new List<int>();
        }
    }

    /// <summary>
    /// Mirrors save field by field. A -1 count leaves that array as it is. Any other count writes
    /// into the existing arrays, so solutions must already be registered with at least n entries.
    /// Lights are read following the current jagged shape rather than n, matching save, which
    /// writes the group count and then every light flattened group by group. Unlike the other
    /// fields, adjacents is rebuilt as new lists.
    /// </summary>
    public void load(System.IO.BinaryReader reader)
    {
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.buttons[i] = CameraControls.readElement(reader);
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < lights.Length; ++i)
                {
                    for (int j = 0; j < lights[i].Length; ++j)
                    {
                        this.lights[i][j] = CameraControls.readElement(reader);
                    }
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.lightsMid[i] = UnityUtils.readVector3(reader);
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.selections[i] = reader.ReadBoolean();
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.solutions[i] = reader.ReadInt32();
                }
            }
        }
        this.solved = reader.ReadBoolean();
        this.animating = reader.ReadBoolean();
        this.distAdjMin = reader.ReadSingle();
        {
            int L = reader.ReadInt32();
            Debug.Log("L " + L);
            adjacents = new List<int>[L];
            for (int i = 0; i < L; ++i)
            {
                int L2 = reader.ReadInt32();
                Debug.Log("L2 " + L2);
                adjacents[i] = new List<int>();
                for (int j = 0; j < L2; ++j)
                {
                    adjacents[i].Add(reader.ReadInt32());
                }
            }
        }
    }

    /// <summary>
    /// The count written before lights is the number of groups, not of lights. adjacents is written
    /// last as its length, then each list's count and indices, and it has no -1 form.
    /// </summary>
    public void save(System.IO.BinaryWriter writer)
    {
        if (this.buttons == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.buttons.Length);
            for (int i = 0; i < this.buttons.Length; ++i)
            {
                CameraControls.writeElement(writer, this.buttons[i]);
            }
        }
        if (this.lights == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.lights.Length);
            for (int i = 0; i < this.lights.Length; ++i)
            {
                for (int j = 0; j < this.lights[i].Length; ++j)
                {
                    CameraControls.writeElement(writer, this.lights[i][j]);
                }
            }
        }
        if (this.lightsMid == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.lightsMid.Length);
            for (int i = 0; i < this.lightsMid.Length; ++i)
            {
                UnityUtils.writeVector3(writer, this.lightsMid[i]);
            }
        }
        if (this.selections == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.selections.Length);
            for (int i = 0; i < this.selections.Length; ++i)
            {
                writer.Write(this.selections[i]);
            }
        }
        if (this.solutions == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.solutions.Length);
            for (int i = 0; i < this.solutions.Length; ++i)
            {
                writer.Write(this.solutions[i]);
            }
        }
        writer.Write(this.solved);
        writer.Write(this.animating);
        writer.Write(this.distAdjMin);
        writer.Write(this.adjacents.Length);
        Debug.Log("WL " + this.adjacents.Length);
        for (int i = 0; i < this.adjacents.Length; ++i)
        {
            writer.Write(this.adjacents[i].Count);
            Debug.Log("WL2 " + this.adjacents[i].Count);
            for (int j = 0; j < this.adjacents[i].Count; j++)
            {
                writer.Write(this.adjacents[i][j]);   
            }
        }
    }

    public void process(InteractionEventType type)
    {
        // Once solved, every event is ignored, so selections and lights stay in their final state.
        if (solved) return;

        // check if animation are done for current state
        animating = false;
        foreach (var b in buttons)
        {
            if (LevelBase.isAnimating(b))
            {
                animating = true;
            }
        }

        if (type == InteractionEventType.Up)
        {
            // switch on and off on click
            for (int i = 0; i < buttons.Length; i++)
            {
                var b = buttons[i];
                // Each Up flips every focused button and stamps it with 2 when it becomes selected
                // or -2 when it is deselected.
                if (b.focused)
                {
                    selections[i] = !selections[i];
                    if (selections[i])
                    {
                        LevelBase.stampNow(b, 2, 0);
                    } else
                    {
                        LevelBase.stampNow(b, -2, 0);
                    }
                }
            }

            for (int i = 0; i < lights.Length; i++)
            {
                // Every Up rebuilds the lists from all selected buttons, not only from the buttons
                // just toggled.
                adjacents[i].Clear();
            }

            for (int j = 0; j < lights.Length; j++)
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (!selections[i]) continue;
                    var dist = (buttons[i].gameObject.transform.position - lightsMid[j]);
                    // A selected button counts for a group when its distance to the group's centre
                    // is below distAdjMin, or close enough to it by LevelBase.closeEnough. One
                    // button can count for several groups, and indices are added in ascending
                    // order.
                    if (LevelBase.closeEnough(dist.magnitude, distAdjMin) || dist.magnitude < distAdjMin)
                        adjacents[j].Add(i);
                }
            }
            // update orange count lights
            for (int i = 0; i < lights.Length; i++)
            {
                for (int j = 0; j < lights[i].Length; j++)
                {
                    // The first count lights of a group are stamped 2 and the rest -2. For
                    // example, a group of 3 lights with 2 nearby selections stamps lights 0 and 1
                    // with 2 and light 2 with -2. With 4 nearby selections the count exceeds the
                    // group size, so all 3 get -2.
                    if (j < adjacents[i].Count && lights[i].Length >= adjacents[i].Count)
                    {
                        LevelBase.stampNow(lights[i][j], 2, 0);
                    } else
                    {
                        LevelBase.stampNow(lights[i][j], -2, 0);
                    }
                }
            }
        }

        if ( type == InteractionEventType.Update)
        {
            // The solved check waits until no button is still animating.
            if (animating) return;

            // if not animating check if puzzle is solved solved
            solved = true;
            for (int i = 0; i < lights.Length; i++)
            {
                if (adjacents[i].Count != solutions[i]) solved = false;
            }
        }
    }

    public void registerSolution(int [] solutions)
    {
        // The array is kept as given and indexed by light group, so it needs one entry per group.
        this.solutions = solutions;
    }
}
