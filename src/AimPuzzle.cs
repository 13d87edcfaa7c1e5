/*
 * Runs a puzzle where draggable rotators aim at capsules, and each capsule fills according to how
 * many rotators point at it compared with its height. process is called once per interaction
 * event. Drag events turn the focused rotators. Update events recount the aims, move each
 * capsule's state towards its fill ratio, and mark the puzzle solved once no capsule is animating
 * and every capsule has nearly fully committed. save and load stream the same fields in the same
 * order, so the two must change together.
 */
using UnityEngine;
using UnityEngine.Events;

public class AimPuzzle
{
    Element[] rotators, capsules;
    int[] capsulesHeight, focusCount;
    /// <summary>
    /// process never resets solved once it is set; animating is recomputed on every call, and
    /// allPointedAtTwos on every Update.
    /// </summary>
    public bool solved, animating, allPointedAtTwos;

    public AimPuzzle(Element[] rotators, Element[] capsules, int[] capsulesHeight)
    {
        this.rotators = rotators;
        this.capsules = capsules;
        this.capsulesHeight = capsulesHeight;
        focusCount = new int[capsules.Length];

        foreach (var r in rotators)
        {
            r.dragPriority = true;
            r.repeatMode = RepeatMode.Repeat;
        }
    }

    /// <summary>
    /// Reads in the order save writes: four count-prefixed arrays, then the three flags. A count of
    /// -1 marks an array saved as null and leaves the current array untouched. Any other count
    /// writes values into the existing arrays, so each must already hold at least n entries.
    /// </summary>
    public void load(System.IO.BinaryReader reader)
    {
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.rotators[i] = CameraControls.readElement(reader);
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.capsules[i] = CameraControls.readElement(reader);
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.capsulesHeight[i] = reader.ReadInt32();
                }
            }
        }
        {
            int n = reader.ReadInt32();
            if (n != -1)
            {
                for (int i = 0; i < n; ++i)
                {
                    this.focusCount[i] = reader.ReadInt32();
                }
            }
        }
        this.solved = reader.ReadBoolean();
        this.animating = reader.ReadBoolean();
        this.allPointedAtTwos = reader.ReadBoolean();
    }

    /// <summary>
    /// Each array is written as its length followed by its entries, or as -1 alone when it is null,
    /// so load can tell the two cases apart.
    /// </summary>
    public void save(System.IO.BinaryWriter writer)
    {
        if (this.rotators == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.rotators.Length);
            for (int i = 0; i < this.rotators.Length; ++i)
            {
                CameraControls.writeElement(writer, this.rotators[i]);
            }
        }
        if (this.capsules == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.capsules.Length);
            for (int i = 0; i < this.capsules.Length; ++i)
            {
                CameraControls.writeElement(writer, this.capsules[i]);
            }
        }
        if (this.capsulesHeight == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.capsulesHeight.Length);
            for (int i = 0; i < this.capsulesHeight.Length; ++i)
            {
                writer.Write(this.capsulesHeight[i]);
            }
        }
        if (this.focusCount == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(this.focusCount.Length);
            for (int i = 0; i < this.focusCount.Length; ++i)
            {
                writer.Write(this.focusCount[i]);
            }
        }
        writer.Write(this.solved);
        writer.Write(this.animating);
        writer.Write(this.allPointedAtTwos);
    }

    public void process(InteractionEventType type)
    {
        // check if animation are done for current state
        animating = false;
        foreach (var c in capsules)
        {
            if (LevelBase.isAnimating(c))
            {
                animating = true;
            }
        }

        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            for (int i = 0; i < rotators.Length; i++)
            {
                var r = rotators[i];
                if (r.focused)
                {
                    // The rotation returned by dragRotate for each focused rotator is halved and
                    // added to that rotator's state through stateOffset.
                    var rot = LevelBase.dragRotate(type, r, false);
                    LevelBase.stateOffset(r, 0.5f * rot);
                }
            }
            // The flag stays true after a drag event, so anything reading it between calls sees
            // motion; the next call recomputes it from the capsules.
            animating = true;
        } 

        if (type == InteractionEventType.Update)
        {
            for (int i = 0; i < capsules.Length; i++)
            {
                focusCount[i] = 0;
            }

            // Starts true and is ANDed once per rotator, so a single rotator that reaches no
            // height-2 capsule makes it false.
            allPointedAtTwos = true;

            for (int i = 0; i < rotators.Length; i++)
            { 
                bool pointedAtTwo = false;
                for (int j = 0; j < capsules.Length; j++)
                {
                    // The offset to the capsule is projected onto the plane perpendicular to the
                    // rotator's forward axis and compared with the rotator's -right axis, which
                    // acts as its aim. A capsule lying straight along forward projects to zero,
                    // normalizes to the zero vector and gives a dot of 0, so it never counts as
                    // aimed at.
                    var dir = (capsules[j].gameObject.transform.position - rotators[i].gameObject.transform.position);
                    var dir2 = Vector3.ProjectOnPlane(dir, rotators[i].gameObject.transform.forward);
                    var dirN = dir2.normalized;
                    var dot = Vector3.Dot(dirN, -rotators[i].gameObject.transform.right);

                    Debug.DrawRay(rotators[i].gameObject.transform.position, dirN * 1.5f, Color.blue);
                    Debug.DrawRay(rotators[i].gameObject.transform.position, -rotators[i].gameObject.transform.right * 1.5f, Color.magenta);

                    // 0.987 is the cosine of roughly 9.3 degrees. One rotator can count for
                    // several capsules if they all fall inside that cone.
                    if (dot > 0.987f)
                    {
                        focusCount[j]++;
                        if (capsulesHeight[j] == 2)
                        {
                            pointedAtTwo = true; 
                        }
                    }
                }
                allPointedAtTwos = allPointedAtTwos && pointedAtTwo;
            }
            bool atleasttwo = false;
            for (int i = 0; i < capsules.Length; i++)
            {                
                // The target is focusCount over height. A height-2 capsule with one rotator on it
                // heads to 0.5, and with two heads to 1.0; more rotators than its height push the
                // target above 1.
                LevelBase.stateTowards(capsules[i], (float)focusCount[i] / capsulesHeight[i], 1.0f, true, false);

                if (capsulesHeight[i] == 2)
                {
                    atleasttwo = true;
                }
            }
            // If no capsule has height 2, the flag ends true whatever the aim.
            allPointedAtTwos = allPointedAtTwos || !atleasttwo;

            if (animating) return;

            bool all = true;
            for (int i = 0; i < capsules.Length; i++)
            {
                // Every capsule needs committed of at least 0.95; with no capsules, all stays
                // true.
                if (capsules[i].commited < 0.95f) all = false;
            }

            if (all)
            {
                if (!solved)
                {
                    solved = true;
                }
            }

        }
    }
}
