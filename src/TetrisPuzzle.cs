/*
 * Runs a grid puzzle in which multi-cell bricks rotate between hotspots and single-cell pieces
 * slide between neighbouring grid nodes, and decides when their cells cover every target cell.
 * Each index i ties together bricks[i], sliders[i], colliders[i], points[i] and hotspotLast[i], so
 * those arrays are parallel. process handles drag events by moving the focused piece under
 * collision or occupancy checks. On Update it settles unfocused pieces onto a hotspot or node,
 * commits their new cells and recounts the covered solution cells. save and load stream the same
 * fields in the same order, and load fills arrays that already exist, so the constructor and
 * registerSolution must run before it.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// A puzzle about fitting together irregularly shaped objects onto a grid.
/// </summary>
public class TetrisPuzzle
{
    //Bricks comprise multiple points, with those points moving as the bricks does
    //Using list of Vector3s where x and y represent points on the grid
    private Hotspot[] hotspots5;

    //Sets of square collider bounds used to prevent bricks from overlapping each other
    private Element[][] colliders;
    /// <summary>
    /// Grid of board nodes.
    /// </summary>
    private Element[,] grid;
    /// <summary>
    /// Indexed like points: an entry with more than one point is a rotating brick, and an entry
    /// with one point is a sliding piece whose transform is moved directly and copied to
    /// sliders[i].
    /// </summary>
    private Element[] bricks;
    /// <summary>
    /// Read at every brick index in process, so it must be at least as long as bricks; a null entry
    /// skips slider handling for that index.
    /// </summary>
    private Element[] sliders;
    /// <summary>
    /// Grid cells per piece as (column index, row index, 0), so x runs over the grid's dimension 1
    /// and y over dimension 0; a slider's single point is (-1, -1, 0) while it is being dragged.
    /// </summary>
    private Vector3[][] points;
    /// <summary>
    /// Target cells in the same layout as points, set only through registerSolution or load.
    /// </summary>
    private Vector3[] solutions;

    /// <summary>
    /// Cleared at the start of every process call, before the solution check reads it.
    /// </summary>
    public bool animating;
    /// <summary>
    /// Once true, process returns at once, so no piece responds until load restores a false value.
    /// </summary>
    public bool solved;

    /// <summary>
    /// Screen direction chosen when a slider last sat on a node; between nodes it decides whether
    /// horizontal or vertical drag input is used.
    /// </summary>
    private Vector3 nodeDir;
    /// <summary>
    /// Per brick, the hotspot index whose orientation points[i] currently reflects; rotations are
    /// applied as the difference from it.
    /// </summary>
    private int[] hotspotLast;
    /// <summary>
    /// Seconds a dragged slider has had no neighbour to move to; past 0.2 its sound pauses.
    /// </summary>
    private float timeSliderNotMoving;

    /// <summary>
    /// Load tetris puzzle
    /// </summary>
    public TetrisPuzzle(Element[,] grid, Element[] bricks, Element[] sliders, Element[][] colliders, Vector3[][] points)
    {
        this.grid = grid;
        this.bricks = bricks;
        this.sliders = sliders;
        this.colliders = colliders;
        this.points = points;

        animating = false;
        solved = false;

        timeSliderNotMoving = 0f;

        hotspotLast = new int[bricks.Length];
        // One hotspot set, built with argument 4, is shared by every brick, and each index step
        // between hotspots is treated as a 90 degree turn of the brick's cells.
        hotspots5 = LevelBase.regularHotspots(4);
        for (var i = 0; i < bricks.Length; i++)
        {
            if (points[i].Length > 1) // brick, not slider
            {
                // Only multi-cell bricks get a repeating right axis; single-cell sliders are moved
                // through their transforms in process instead.
                CameraControls.setElementAxis(bricks[i], Vector3.right, RepeatMode.Repeat);
            }
        }
    }

    /// <summary>
    /// Reads the stream written by save in the same field order. A -1 count skips a block, but for
    /// grid, points and colliders any other count is only a flag: their loops use the sizes of the
    /// arrays already held, so those sizes must match the ones at save time.
    /// </summary>
    public void load(BinaryReader reader)
    {
        var i = reader.ReadInt32();
        var j = reader.ReadInt32();
        if (i != -1 && j != -1)
        {
            for (var x = 0; x < grid.GetLength(0); x++)
            {
                for (var y = 0; y < grid.GetLength(1); y++)
                {
                    grid[x, y] = CameraControls.readElement(reader);
                }
            }
        }
        // For bricks, sliders, solutions and hotspotLast the stored count drives the loop and
        // writes into the existing array, which must hold at least that many entries.
        var bC = reader.ReadInt32();
        if (bC != -1)
        {
            for (var x = 0; x < bC; x++)
            {
                bricks[x] = CameraControls.readElement(reader);
            }
        }
        var sLength = reader.ReadInt32();
        if (sLength != -1)
        {
            for (var x = 0; x < sLength; x++)
            {
                sliders[x] = CameraControls.readElement(reader);
            }
        }
        var iL = reader.ReadInt32();
        if (iL != -1)
        {
            for (var x = 0; x < points.Length; x++)
            {
                for (var y = 0; y < points[x].Length; y++)
                {
                    points[x][y] = UnityUtils.readVector3(reader);
                }
            }
        }
        // solutions is never created here, so registerSolution must have supplied an array before
        // loading a save that stored one.
        var iZ = reader.ReadInt32();
        if (iZ != -1)
        {
            for (var x = 0; x < iZ; x++)
            {
                solutions[x] = UnityUtils.readVector3(reader);
            }
        }
        animating = reader.ReadBoolean();
        solved = reader.ReadBoolean();
        nodeDir = UnityUtils.readVector3(reader);
        var iC = reader.ReadInt32();
        if (iC != -1)
        {
            for (var x = 0; x < iC; x++)
            {
                hotspotLast[x] = reader.ReadInt32();
            }
        }
        timeSliderNotMoving = reader.ReadSingle();
        var cL = reader.ReadInt32();
        if (cL != -1)
        {
            // Each collider set is preceded by a presence flag, matching save; a false flag leaves
            // that entry as it was.
            for (var x = 0; x < colliders.Length; x++)
            {
                if (reader.ReadBoolean())
                {
                    for (var y = 0; y < colliders[x].Length; y++)
                    {
                        colliders[x][y] = CameraControls.readElement(reader);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each array is written as its length, or -1 when null, followed by its elements; nested
    /// arrays write no inner lengths, so load relies on its own arrays having the same shape.
    /// </summary>
    public void save(BinaryWriter writer)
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
            // Row-major over the first dimension, the same order load reads back.
            for (var xc = 0; xc < grid.GetLength(0); xc++)
            {
                for (var yc = 0; yc < grid.GetLength(1); yc++)
                {
                    CameraControls.writeElement(writer, grid[xc,yc]);
                }
            }
        }

        if (bricks == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(bricks.Length);
            for (var xc = 0; xc < bricks.Length; xc++)
            {
                CameraControls.writeElement(writer, bricks[xc]);
            }
        }

        if (sliders == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(sliders.Length);
            for (var xc = 0; xc < sliders.Length; xc++)
            {
                CameraControls.writeElement(writer, sliders[xc]);
            }
        }

        if (points == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(points.Length);
            for (var xc = 0; xc < points.Length; xc++)
            {
                for (var yc = 0; yc < points[xc].Length; yc++)
                {
                    UnityUtils.writeVector3(writer, points[xc][yc]);
                }
            }
        }

        if (solutions == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(solutions.Length);
            for (var xc = 0; xc < solutions.Length; xc++)
            {
                UnityUtils.writeVector3(writer, solutions[xc]);
            }
        }

        writer.Write(animating);
        writer.Write(solved);
        UnityUtils.writeVector3(writer, nodeDir);

        if (hotspotLast == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(hotspotLast.Length);
            for (var xc = 0; xc < hotspotLast.Length; xc++)
            {
                writer.Write(hotspotLast[xc]);
            }
        }
        writer.Write(timeSliderNotMoving);

        if (colliders == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(colliders.Length);
            for (var xc = 0; xc < colliders.Length; xc++)
            {
                // The per-entry flag lets a null collider set round-trip without an inner length.
                writer.Write(colliders[xc]!=null);
                if (colliders[xc] != null)
                {
                    for (var yc = 0; yc < colliders[xc].Length; yc++)
                    {
                        CameraControls.writeElement(writer,colliders[xc][yc]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Drag and DragEnd events move the focused piece; Update events settle unfocused pieces and
    /// rerun the solution check.
    /// </summary>
    public void process(InteractionEventType type)
    {
        if (solved)
        {
            return;
        }
        animating = false;
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {

            for (var i = 0; i < bricks.Length; i++)
            {
                if (bricks[i].focused && points[i].Length > 1)
                {
                    //Brick stuff
                    var start = bricks[i].current;
                    // The brick's state is a single value moved from start toward final; the loop
                    // below searches that range in four halving steps for the furthest state whose
                    // colliders touch no other brick.
                    var final = start + LevelBase.dragRotate(type,bricks[i]);

                    var valid = start;
                    var alpha = 1f;
                    // Example: if alpha 1 collides it drops to 0.5; if 0.5 is free it is kept and
                    // alpha rises to 0.75; if 0.75 collides alpha becomes 0.625, and if that is
                    // free the brick ends 0.625 of the way. A free first attempt keeps the full
                    // move at once.
                    for (var j = 1; j <= 4; j++)
                    {
                        var attempt = Mathf.Lerp(start, final, alpha);
                        LevelBase.stateSet(bricks[i], attempt, false);
                        // The display is synced before testing so the collider transforms reflect
                        // the attempted state.
                        CameraControls.forceDisplayElementSync(bricks[i]);

                        var invalidation = false;
                        for (var k = 0; k < colliders[i].Length; k++)
                        {
                            var cb = colliders[i][k].gameObject.GetComponent<BoxCollider>();
                            var bounds = cb.bounds;
                            var colls = Physics.OverlapBox(bounds.center, cb.size * 50, cb.transform.rotation);
                            foreach (var c in colls)
                            {
                                // A hit counts only when the overlapping collider's GameObject is
                                // another brick's own GameObject; hits on the moving brick or on
                                // other objects are ignored.
                                foreach (var element in bricks)
                                {
                                    if (element.gameObject != bricks[i].gameObject && c.gameObject == element.gameObject)
                                    {
                                        invalidation = true;
                                    }
                                }
                            }
                        }

                        if (!invalidation)
                        {
                            valid = attempt;
                            if (j == 1)
                            {
                                break;
                            }
                        }

                        // The step halves each pass, 0.5, 0.25, 0.125, 0.0625, and the alpha
                        // produced by the fourth pass is never tested.
                        var extra = 1f / Mathf.Pow(2f, j);
                        alpha += !invalidation ? extra : -extra;
                    }

                    // If no attempt was free, valid is still start, so the brick stays where this
                    // drag event began.
                    LevelBase.stateSet(bricks[i], valid, false);
                    CameraControls.forceDisplayElementSync(bricks[i]);
                }
                if (sliders[i] != null && sliders[i].focused && points[i].Length == 1)
                {
                    var movementAmount = 0f;
                    var iNeighbour = -1;
                    var jNeighbour = -1;
                    // Clearing the slider's cell while it moves keeps nodeEmpty from seeing its
                    // own cell as occupied and keeps it out of the solution count until Update
                    // records where it settles.
                    points[i][0] = new Vector3(-1, -1, 0);
                    // At a node any of the four directions may be chosen and stored in nodeDir;
                    // between nodes the move stays on nodeDir's axis and needs more than 0.0005 of
                    // drag along it.
                    if (isAtNode(bricks[i].gameObject.transform.position))
                    {
                        nodeDir = selectOrthogonalDirection(CameraControls.differenceFrame, Vector3.zero);
                        // If no direction has a positive share of the drag,
                        // selectOrthogonalDirection returns zero, and a zero direction finds no
                        // neighbour.
                        neighbourIndex(bricks[i], mouseToPuzzleSpace(nodeDir), out iNeighbour, out jNeighbour);
                    }
                    else
                    {
                        if (Mathf.Abs(nodeDir.x) > Mathf.Abs(nodeDir.y) && Mathf.Abs(CameraControls.differenceFrame.x) > 0.0005f)
                        {
                            var d = selectOrthogonalDirection(CameraControls.differenceFrame, Vector3.right);
                            neighbourIndex(bricks[i], mouseToPuzzleSpace(d), out iNeighbour, out jNeighbour);
                        }
                        else if (Mathf.Abs(nodeDir.y) > Mathf.Abs(nodeDir.x) && Mathf.Abs(CameraControls.differenceFrame.y) > 0.0005f)
                        {
                            var d = selectOrthogonalDirection(CameraControls.differenceFrame, Vector3.up);
                            neighbourIndex(bricks[i], mouseToPuzzleSpace(d), out iNeighbour, out jNeighbour);
                        }
                    }
                    if(iNeighbour!=-1 && jNeighbour != -1)
                    {
                        var isNodeEmpty = nodeEmpty(iNeighbour, jNeighbour);
                        if (isNodeEmpty)
                        {
                            var here = bricks[i].gameObject.transform.localPosition;
                            var there = grid[iNeighbour, jNeighbour].gameObject.transform.localPosition;
                            // Whether the neighbour lies more along local z or local y picks which
                            // drag component, scaled by 6, drives the move; MoveTowards takes its
                            // absolute value and never passes the neighbour node.
                            if (Mathf.Abs(there.z - here.z) > Mathf.Abs(there.y - here.y))
                            {
                                movementAmount = -CameraControls.differenceFrame.y * 6f;
                            }
                            else
                            {
                                movementAmount = CameraControls.differenceFrame.x * 6f;
                            }
                            bricks[i].gameObject.transform.position = Vector3.MoveTowards(bricks[i].gameObject.transform.position, grid[iNeighbour, jNeighbour].gameObject.transform.position, Mathf.Abs(movementAmount));
                            if (sliders[i] != null)
                            {
                                sliders[i].gameObject.transform.position = bricks[i].gameObject.transform.position;
                                if (!(sliders[i].soundCustom == null))//Audio noise
                                {
                                    // The idle timer resets only when the sound is restarted here.
                                    if (!sliders[i].soundCustom.isPlaying())
                                    {
                                        AudioPlayer.play(sliders[i].soundCustom);
                                        timeSliderNotMoving = 0f;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only the case with no neighbour advances the idle timer; an occupied
                        // neighbour neither moves the slider nor counts as idle.
                        timeSliderNotMoving += LevelTime.deltaTime;
                        if (!(sliders[i].soundCustom == null))//Audio noise
                        {
                            if (sliders[i].soundCustom.isPlaying() && timeSliderNotMoving > 0.2f)
                            {
                                sliders[i].soundCustom.source.Pause();
                            }
                        }
                    }
                    // Ending the drag pauses the sound at once, without waiting for the idle time.
                    if (type == InteractionEventType.DragEnd)
                    {
                        if (!(sliders[i].soundCustom == null))//Audio noise
                        {
                            if (sliders[i].soundCustom.isPlaying())
                            {
                                sliders[i].soundCustom.source.Pause();
                            }
                        }
                    }
                }
            }
        }
        if (type == InteractionEventType.Update)
        {
            for (var i = 0; i < bricks.Length; i++)
            {
                // A rotation is allowed only when isHotspotIndexValid accepts the picked hotspot;
                // otherwise the brick's state is reset to the last committed hotspot.
                if (!bricks[i].focused && points[i].Length > 1)
                {
                    var selectedIndex = LevelBase.pickHotspotIndex(bricks[i], hotspots5);
                    if (isHotspotIndexValid(i, selectedIndex - hotspotLast[i], hotspots5))
                    {
                        // points are rotated by the index difference only once
                        // LevelBase.selectedHotspot reports the picked index, and only once per
                        // change. Example: moving from hotspot 1 to 3 turns the cells by 180
                        // degrees.
                        if (LevelBase.selectedHotspot(bricks[i],hotspots5) == selectedIndex && hotspotLast[i] != selectedIndex)
                        {
                            points[i] = rotatePoints(points[i], selectedIndex - hotspotLast[i]);
                            hotspotLast[i] = selectedIndex;
                            animating = false;
                        }
                        LevelBase.moveTowardsHotspot(bricks[i], hotspots5[selectedIndex], LevelTime.deltaTime);
                    }
                    else
                    {
                        LevelBase.stateSet(bricks[i], hotspots5[hotspotLast[i]].position, true);
                    }
                }
                if (sliders[i] != null && !sliders[i].focused && points[i].Length == 1)
                {
                    // Unfocused sliders glide toward the nearest grid node at 5 units per second
                    // and record their cell once there.
                    var selectedPos = nearestNode(bricks[i].gameObject.transform.position);
                    bricks[i].gameObject.transform.position = Vector3.MoveTowards(bricks[i].gameObject.transform.position, selectedPos, LevelTime.deltaTime * 5f);
                    if (sliders[i] != null)
                    {
                        sliders[i].gameObject.transform.position = bricks[i].gameObject.transform.position;
                    }
                    var mappedPosition = bricks[i].gameObject.transform.position - selectedPos;
                    if(LevelBase.closeEnough(mappedPosition.sqrMagnitude, 0f))
                    {
                        nearestNodeIndex(bricks[i].gameObject.transform.position, out int nI, out int nJ);
                        // Stored as (column, row, 0), the layout nodeEmpty and isHotspotIndexValid
                        // compare against.
                        points[i][0] = new Vector3(nJ, nI, 0);
                        animating = false;
                    }
                }
            }
            if (!animating)
            {
                // Counts, for every solution cell, each brick point lying on it, and solved needs
                // the count to equal the number of solution cells. Example: three targets each
                // covered by one point give 3 and solve the puzzle, while a target covered by two
                // points adds 2. An empty solutions array gives 0 == 0 and counts as solved.
                var valid = 0;
                solved = false;
                for (var i = 0; i < solutions.Length; i++)
                {
                    for (var j = 0; j < bricks.Length; j++)
                    {
                        for (var k = 0; k < points[j].Length; k++)
                        {
                            if (LevelBase.closeEnough((points[j][k] - solutions[i]).sqrMagnitude, 0f))
                            {
                                valid++;
                            }
                        }
                    }
                }
                if (valid == solutions.Length)
                {
                    solved = true;
                }
            }
        }
    }

    /// <summary>
    /// Must run before an Update event reaches the solution check, which reads solutions.Length,
    /// and before load restores stored solutions.
    /// </summary>
    public void registerSolution(Vector3[] solutions)
    {
        this.solutions = solutions;
    }

    /// <summary>
    /// Makes anticlockwise points
    /// </summary>
    private Vector3[] rotatePoints(Vector3[] points, int indexDifference)
    {
        // Each point is turned 90 degrees per index step around points[0], which never moves.
        // Example: [(2,2),(3,2)] with a difference of 1 has offset (1,0) turned to (0,1), giving
        // [(2,2),(2,3)]; a negative difference turns the other way.
        var newPoints = new Vector3[points.Length];
        var rotatedPoints = new Vector3[points.Length];
        for (var i = 0; i < points.Length; i++)
        {
            newPoints[i] = points[i] - points[0];
            newPoints[i] = Quaternion.Euler(0, 0, 90 * indexDifference) * newPoints[i];
            rotatedPoints[i] = newPoints[i] + points[0];
        }
        return rotatedPoints;
    }

    /// <summary>
    /// Tests the rotation without applying it: every rotated cell must lie inside the grid bounds
    /// and none may coincide with a cell of another brick.
    /// </summary>
    private bool isHotspotIndexValid(int id, int indexDifference, Hotspot[] hotspots)
    {
        var newPoints = rotatePoints(points[id], indexDifference);
        var origin = Vector2.zero;
        // Bounds use the grid's dimension 1 for x and dimension 0 for y.
        var canvas = new Vector2(grid.GetLength(1) - 1, grid.GetLength(0) - 1);
        //Grid Constraints
        for(var i = 0; i < newPoints.Length; i++)
        {
            // closeEnough lets a point with rounding error from the rotation sit on an edge.
            // Example: a grid of 4 rows and 5 columns allows x from 0 to 4 and y from 0 to 3, so
            // an x within closeEnough of 4 passes and x 5 fails.
            var closeToOrigin = LevelBase.closeEnough(newPoints[i].x, origin.x) || LevelBase.closeEnough(newPoints[i].x, canvas.x);
            var closeToCanvas = LevelBase.closeEnough(newPoints[i].y, origin.y) || LevelBase.closeEnough(newPoints[i].y, canvas.y);
            if ((newPoints[i].x < origin.x || newPoints[i].x > canvas.x) && !closeToOrigin
                ||
                (newPoints[i].y < origin.y || newPoints[i].y > canvas.y) && !closeToCanvas)
            {
                return false;
            }
            
        }
        //Other brick constraints
        for (var i = 0; i < bricks.Length; i++)
        {
            //Exclude the brick under consideration
            if (bricks[i].gameObject != bricks[id].gameObject)
            {
                // Sliders are included here, but a slider being dragged sits at (-1, -1) and
                // matches no rotated cell.
                for(var j = 0; j < points[i].Length; j++)
                {
                    for(var k = 0; k < newPoints.Length; k++)
                    {
                        if(LevelBase.closeEnough((points[i][j] - newPoints[k]).sqrMagnitude,0f))
                        {
                            return false;
                        }
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Moves the vector to nearest orthgonal direction
    /// </summary>
    private Vector3 selectOrthogonalDirection(Vector3 desired, Vector3 lockedDir)
    {
        // Visits up, left, down and right in turn by rotating 90 degrees about z; with a locked
        // direction only the two directions parallel to it compete. The winner has the largest
        // positive dot product with desired and is returned scaled by that dot, so (0.3, -0.1, 0)
        // gives (0.3, 0, 0) unlocked and (0, -0.1, 0) locked to up. If no dot is positive, zero is
        // returned.
        var closestDir = Vector3.zero;
        var iterationDir = Vector3.up;
        var closestDist = 0f;
        for (var i = 0; i < 4; i++)
        {
            if (lockedDir == Vector3.zero || Mathf.Abs(Vector3.Dot(iterationDir, lockedDir)) > 0.9f)
            {
                var summedDir = Vector3.Dot(desired, iterationDir);
                if (summedDir > closestDist)
                {
                    closestDir = summedDir * iterationDir;
                    closestDist = summedDir;
                }
            }
            iterationDir = Quaternion.AngleAxis(90f, Vector3.forward) * iterationDir;
        }
        return closestDir;
    }

    /// <summary>
    /// Defines the index of the closest neighbour
    /// </summary>
    private void neighbourIndex(Element item, Vector3 direction, out int iNeighbour, out int jNeighbour)
    {
        // Picks the nearest grid node whose direction from the item lies within about 26 degrees
        // of direction (dot above 0.9). The node the item sits on has a zero delta and is never
        // chosen, and -1 indices mean nothing qualified, which includes a zero direction.
        var sqrMagCurrent = float.MaxValue;
        iNeighbour = jNeighbour = -1;
        for (var i = 0; i < grid.GetLength(0); i++)
        {
            for (var j = 0; j < grid.GetLength(1); j++)
            {
                var delta = grid[i,j].gameObject.transform.localPosition - item.gameObject.transform.localPosition;
                var deltaNormalised = delta.normalized;
                if (Vector3.Dot(deltaNormalised, direction.normalized) > 0.9f && delta.sqrMagnitude < sqrMagCurrent)
                {
                    iNeighbour = i;
                    jNeighbour = j;
                    sqrMagCurrent = delta.sqrMagnitude;
                }
            }
        }
    }

    /// <summary>
    /// Maps the dominant screen axis to a puzzle axis, keeping the magnitude: left to down, right
    /// to up, down to forward and up to back. When the absolute x equals the absolute y, no branch
    /// matches and zero is returned.
    /// </summary>
    private Vector3 mouseToPuzzleSpace(Vector3 direction)
    {
        var converted = Vector3.zero;
        if (direction.x < 0 && Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
        {
            converted = Vector3.down * direction.magnitude;
        }
        if (direction.x > 0 && Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
        {
            converted = Vector3.up * direction.magnitude;
        }
        if (direction.y < 0 && Mathf.Abs(direction.y) > Mathf.Abs(direction.x))
        {
            converted = Vector3.forward * direction.magnitude;
        }
        if (direction.y > 0 && Mathf.Abs(direction.y) > Mathf.Abs(direction.x))
        {
            converted = Vector3.back * direction.magnitude;
        }
        return converted;
    }

    /// <summary>
    /// Uses closeEnough on the squared distance, so a slider counts as at a node within that
    /// tolerance.
    /// </summary>
    private bool isAtNode(Vector3 p)
    {
        var nearest = nearestNode(p);
        if(LevelBase.closeEnough((p - nearest).sqrMagnitude, 0f))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Scans every node by world position; on ties the first found in row-major order wins, and an
    /// empty grid returns the zero vector.
    /// </summary>
    private Vector3 nearestNode(Vector3 p)
    {
        var dif = Vector3.zero;
        var best = Vector3.zero;
        var distanceBest = float.MaxValue;
        for (var i = 0; i < grid.GetLength(0); i++)
        {
            for (var j = 0; j < grid.GetLength(1); j++)
            {
                dif = grid[i, j].gameObject.transform.position - p;
                if (dif.sqrMagnitude < distanceBest)
                {
                    best = grid[i, j].gameObject.transform.position;
                    distanceBest = dif.sqrMagnitude;
                }
            }
        }
        return best;
    }
    /// <summary>
    /// Same scan as nearestNode but returns the indices, with -1 for both when the grid is empty.
    /// </summary>
    private void nearestNodeIndex(Vector3 p, out int k, out int l)
    {
        var dif = Vector3.zero;
        var distanceBest = float.MaxValue;
        k = l = -1;
        for (var i = 0; i < grid.GetLength(0); i++)
        {
            for (var j = 0; j < grid.GetLength(1); j++)
            {
                dif = grid[i, j].gameObject.transform.position - p;
                if (dif.sqrMagnitude < distanceBest)
                {
                    k = i;
                    l = j;
                    distanceBest = dif.sqrMagnitude;
                }
            }
        }
    }
    /// <summary>
    /// A node is occupied when any piece has a point at (jNode, iNode, 0), matching the (column,
    /// row) layout of points; a dragged slider's (-1, -1) point never matches.
    /// </summary>
    private bool nodeEmpty(int iNode, int jNode)
    {
        for (var i = 0; i < points.Length; i++)
        {
            for (var j = 0; j < points[i].Length; j++)
            {
                if (points[i][j] == new Vector3(jNode, iNode, 0))
                {
                    return false;
                }
            }
        }
        return true;
    }
}
