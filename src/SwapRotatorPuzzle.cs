/*
 * Runs a puzzle of movable tiles with four edge colours each, separated by two-colour rotators
 * that each show one colour to each neighbouring tile. On an Up event, clicking one tile lifts it
 * and clicking another lifts that one further; the second tile's update then exchanges their grid
 * slots and lowers both, while clicking a rotator flips which colour faces which side. Update
 * events advance all tile and rotator movement. The puzzle is solved when every inner tile edge
 * matches the colour its adjacent rotator shows and nothing floats or moves. Save and load mirror
 * each other field by field.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class SwapRotatorPuzzle {
    public bool usable;
    private int width;
    private int height;

    /// <summary>
    /// Filled row by row in the constructor, so the tile first placed at (x, y) sits at index y *
    /// width + x; setState names tiles by this index.
    /// </summary>
    private List<Swap> swaps;
    /// <summary>
    /// The tile lifted by the first click and waiting for a partner; null when no selection is
    /// pending.
    /// </summary>
    private Swap currentSwap;
    /// <summary>
    /// Rest position of each grid slot, indexed [y, x]; tiles aim at these plus a forward offset
    /// while floating.
    /// </summary>
    private Vector3[,] swapPositions;

    /// <summary>
    /// As IsLogicSolved looks them up, horizontalRotators[y, x] lies between the tiles at (x, y)
    /// and (x + 1, y), and verticalRotators[y, x] between (x, y) and (x, y + 1).
    /// </summary>
    private ColorRotator[,] horizontalRotators;
    private ColorRotator[,] verticalRotators;

	public SwapRotatorPuzzle(Element[,] swapElements, Vector3[,] swapPositions, Element[,] horizontalRotators, Element[,] verticalRotators, SwapColors[,][] swapColors, SwapColors[,][] horizontalRotatorColors, SwapColors[,][] verticalRotatorColors, Hotspot[] rotatorHotspots) {
        this.usable = true;
        this.swapPositions = swapPositions;
        this.width = swapElements.GetLength(1);
        this.height = swapElements.GetLength(0);

        this.swaps = new List<Swap>(this.width * this.height);
        for (int y = 0; y < this.height; ++y) {
            for (int x = 0; x < this.width; ++x) {
                this.swaps.Add(new Swap(swapElements[y, x], x, y, swapColors[y, x], this));
            }
        }
        // These locals shadow the fields, so the puzzle's width and height remain those of the
        // tile grid.
        int width = horizontalRotators.GetLength(1);
        int height = horizontalRotators.GetLength(0);
        this.horizontalRotators = new ColorRotator[height, width];
        for (int i = 0; i < width; ++i) {
            for (int k = 0; k < height; ++k) {
                // Every rotator receives the same hotspots array, so index 0 and index 1 name the
                // same two positions for all of them.
                this.horizontalRotators[k, i] = new ColorRotator(horizontalRotators[k, i], horizontalRotatorColors[k, i], rotatorHotspots);
            }
        }
        width = verticalRotators.GetLength(1);
        height = verticalRotators.GetLength(0);
        this.verticalRotators = new ColorRotator[height, width];
        for (int i = 0; i < width; ++i) {
            for (int k = 0; k < height; ++k) {
                this.verticalRotators[k, i] = new ColorRotator(verticalRotators[k, i], verticalRotatorColors[k, i], rotatorHotspots);
            }
        }
    }

    public void load(BinaryReader reader) {
        usable = reader.ReadBoolean();

        width = reader.ReadInt32();
        height = reader.ReadInt32();

        int iterationsA = reader.ReadInt32();
        // Tiles are loaded in list order into the Swap objects the constructor built, so the saved
        // count must not exceed that number.
        for (int i = 0; (i < iterationsA); i++)
            swaps[i].load(reader);

        int iterationsB = reader.ReadInt32();
        int iterationsC = reader.ReadInt32();
        // A -1 pair marks an array that was null at save time; otherwise the data fills the
        // existing array by its own dimensions.
        if (iterationsB != -1 && iterationsC != -1)
            for (int i = 0; (i < swapPositions.GetLength(0)); i++)
                for (int j = 0; (j < swapPositions.GetLength(1)); j++)
                    swapPositions[i, j] = UnityUtils.readVector3(reader);

        int iterationsD = reader.ReadInt32();
        int iterationsE = reader.ReadInt32();
        if (iterationsD != -1 && iterationsE != -1)
            for (int i = 0; (i < horizontalRotators.GetLength(0)); i++)
                for (int j = 0; (j < horizontalRotators.GetLength(1)); j++)
                    horizontalRotators[i, j].load(reader);

        int iterationsF = reader.ReadInt32();
        int iterationsG = reader.ReadInt32();
        if (iterationsF != -1 && iterationsG != -1)
            for (int i = 0; (i < verticalRotators.GetLength(0)); i++)
                for (int j = 0; (j < verticalRotators.GetLength(1)); j++)
                    verticalRotators[i, j].load(reader);

        // The selected tile's data is read into a spare copy, and the tile it describes becomes
        // currentSwap.
        if (reader.ReadBoolean())
            currentSwap = swaps[0].loadLinked(reader);
	}
    public void save(BinaryWriter writer) {
        writer.Write(usable);

        writer.Write(width);
        writer.Write(height);

        writer.Write(swaps.Count);
        for (int i = 0; (i < swaps.Count); i++)
            swaps[i].save(writer);

        if (swapPositions == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(swapPositions.GetLength(0));
            writer.Write(swapPositions.GetLength(1));
            for (int i = 0; (i < swapPositions.GetLength(0)); i++)
                for (int j = 0; (j < swapPositions.GetLength(1)); j++)
                    UnityUtils.writeVector3(writer, swapPositions[i, j]);
        }

        if (horizontalRotators == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(horizontalRotators.GetLength(0));
            writer.Write(horizontalRotators.GetLength(1));
            for (int i = 0; (i < horizontalRotators.GetLength(0)); i++)
                for (int j = 0; (j < horizontalRotators.GetLength(1)); j++)
                    horizontalRotators[i, j].save(writer);
        }

        if (verticalRotators == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(verticalRotators.GetLength(0));
            writer.Write(verticalRotators.GetLength(1));
            for (int i = 0; (i < verticalRotators.GetLength(0)); i++)
                for (int j = 0; (j < verticalRotators.GetLength(1)); j++)
                    verticalRotators[i, j].save(writer);
        }

        // The flag tells load whether a selection was open before the pending tile's data follows.
        writer.Write(currentSwap != null);
        if (currentSwap != null)
            currentSwap.save(writer);
    }

    public void setState(int[,] swapIndexes, int[,] horizontalRotatorCurrentHotspots, int[,] verticalRotatorCurrentHotspots) {
        // swapIndexes[y, x] gives the list index of the tile to put at (x, y); setPosition moves
        // that tile's transform there directly rather than animating it.
        for (int x = 0; x < width; x++)
            for (int y = 0; y < height; y++)
                swaps[swapIndexes[y, x]].setPosition(x, y);

        // Rotators only receive a new hotspot index here; their elements travel to it on later
        // Update events.
        for (int x = 0; x < horizontalRotatorCurrentHotspots.GetLength(1); x++)
            for (int y = 0; y < horizontalRotatorCurrentHotspots.GetLength(0); y++)
                horizontalRotators[y, x].currentHotspotIndex = horizontalRotatorCurrentHotspots[y, x];

        for (int x = 0; x < verticalRotatorCurrentHotspots.GetLength(1); x++)
            for (int y = 0; y < verticalRotatorCurrentHotspots.GetLength(0); y++)
                verticalRotators[y, x].currentHotspotIndex = verticalRotatorCurrentHotspots[y, x];

    }
    
    public void process(InteractionEventType type) {
        if (usable) {
            if (type == InteractionEventType.Up) {
                // Because of the break, at most one focused, resting tile is handled per event,
                // and a tile still moving ignores the click.
                foreach (Swap swap in swaps) {
                    if (swap.isFocused() && !swap.isAnimating()) {
                        // With no pending selection this tile becomes the first; clicking the
                        // pending tile again drops it; any other tile becomes the second and takes
                        // over the exchange. The selection is cleared in both latter cases.
                        if (currentSwap == null) {
                            currentSwap = swap;
                            swap.activateAsFirst();
                        } else {
                            if (swap == currentSwap) {
                                swap.deactivate();
                                currentSwap = null;
                            } else {
                                // The second tile keeps a reference to the first and carries out
                                // the exchange from its own update.
                                swap.activateAsSecond(currentSwap);
                                currentSwap = null;
                            }
                        }
                        break;
                    }
                }

                foreach (ColorRotator horizontalRotator in horizontalRotators) {
                    if (horizontalRotator.element.focused) {
                        // Adding one modulo 2 turns 0 into 1 and 1 into 0, which swaps the colours
                        // the rotator shows on its two sides.
                        horizontalRotator.currentHotspotIndex = (horizontalRotator.currentHotspotIndex + 1) % 2;
                    }
                }

                foreach (ColorRotator verticalRotator in verticalRotators) {
                    if (verticalRotator.element.focused) {
                        verticalRotator.currentHotspotIndex = (verticalRotator.currentHotspotIndex + 1) % 2;
                    }
                }
            }
        }

        // Movement advances on every Update event even when usable is false, so pieces already in
        // motion still finish.
        if (type == InteractionEventType.Update) {
            foreach (Swap swap in swaps) {
                swap.update();
            }
            foreach (ColorRotator colorRotator in horizontalRotators) {
                colorRotator.Update();
            }
            foreach (ColorRotator colorRotator in verticalRotators) {
                colorRotator.Update();
            }
        }
    }

    public bool isSolved() {
        // Solved is reported only once the colours match and, in addition, every tile has landed
        // and all movement has stopped.
        return IsLogicSolved() && !IsSomethingAnimating();
    }

    private bool IsSomethingAnimating() {
        foreach (Swap swap in swaps)
            if (swap.isAnimating() || swap.isFloating())
                return true;

        foreach (ColorRotator verticalRotator in verticalRotators)
            if (verticalRotator.IsAnimating())
                return true;

        foreach (ColorRotator horizontalRotator in horizontalRotators)
            if (horizontalRotator.IsAnimating())
                return true;

        return false;
    }

    private bool IsLogicSolved() {
        foreach (Swap swap in swaps) {
            // A lifted tile has not settled into a slot, so its colours are not judged yet.
            if (swap.isFloating()) return false;

            // Edges on the outer border have no rotator and are not checked. Example: in a 2 by 2
            // grid the tile at (1, 0) checks only its down edge against verticalRotators[0, 1] and
            // its left edge against horizontalRotators[0, 0].
            if (swap.getY() > 0) {
                if (swap.getUpColor() != verticalRotators[swap.getY()-1, swap.getX()].getDownColor()) {
                    return false;
                }
            }

            if (swap.getY() < height-1) {
                if (swap.getDownColor() != verticalRotators[swap.getY(), swap.getX()].getUpColor()) {
                    return false;
                }
            }

            if (swap.getX() > 0) {
                if (swap.getLeftColor() != horizontalRotators[swap.getY(), swap.getX() - 1].getRightColor()) {
                    return false;
                }
            }

            if (swap.getX() < width - 1) {
                if (swap.getRightColor() != horizontalRotators[swap.getY(), swap.getX()].getLeftColor()) {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Two-colour piece between adjacent tiles; currentHotspotIndex selects both the hotspot its
    /// element moves to and which colour faces which neighbour.
    /// </summary>
    private class ColorRotator {
        private Hotspot[] hotspots;
        public SwapColors[] colors;
        public Element element;
        public int currentHotspotIndex;

        public ColorRotator(Element element, SwapColors[] colors, Hotspot[] hotspots) {
            this.colors = colors;
            this.element = element;
            this.hotspots = hotspots;
            element.repeatMode = RepeatMode.Repeat;
        }

        public void load(BinaryReader reader) {
            // -1 means the colours were null when saved; otherwise the values overwrite the
            // existing colours array in place.
            int iterationsA = reader.ReadInt32();
            if (iterationsA != -1)
                for (int i = 0; (i < iterationsA); i++)
                    colors[i] = (SwapColors)reader.ReadInt32();

            element = CameraControls.readElement(reader);

            currentHotspotIndex = reader.ReadInt32();
        }
        public void save(BinaryWriter writer) {
            if (colors == null) {
                writer.Write(-1);
            } else {
                writer.Write(colors.Length);
                for (int i = 0; (i < colors.Length); i++)
                    writer.Write((int)colors[i]);
            }

            CameraControls.writeElement(writer, element);

            writer.Write(currentHotspotIndex);
        }

        public bool IsAnimating() {
            // Reports movement while the element's current value is more than 0.01 above the
            // selected hotspot's position.
            return (element.current - hotspots[currentHotspotIndex].position) > 0.01f;
        }

        public void Update() {
            LevelBase.moveTowardsHotspot(element, hotspots[currentHotspotIndex], LevelTime.deltaTime);
            element.commited = element.current;
        }

        /// <summary>
        /// Example: with colours {A, B}, index 0 gives up A and down B, and index 1 gives up B and
        /// down A; the left and right getters follow the same pattern.
        /// </summary>
        public SwapColors getUpColor() {
            if (currentHotspotIndex == 0) {
                return colors[0];
            } else {
                return colors[1];
            }
        }

        public SwapColors getDownColor() {
            if (currentHotspotIndex == 0) {
                return colors[1];
            } else {
                return colors[0];
            }
        }

        public SwapColors getLeftColor() {
            if (currentHotspotIndex == 0) {
                return colors[0];
            } else {
                return colors[1];
            }
        }

        public SwapColors getRightColor() {
            if (currentHotspotIndex == 0) {
                return colors[1];
            } else {
                return colors[0];
            }
        }
    }

    /// <summary>
    /// Movable tile whose four edge colours, in the order up, down, left, right, travel with it to
    /// whichever slot it occupies.
    /// </summary>
    private class Swap {
        private Transform transform;
        SwapRotatorPuzzle parentPuzzle;

        /// <summary>
        /// Set only on the second tile of a pending exchange and pointing at the first one; null
        /// otherwise.
        /// </summary>
        private Swap swapSwap;
        private Element element;
        private Vector3 targetPos;

        /// <summary>
        /// True on the first tile from its selection until the exchange completes, which keeps
        /// update from lowering it early.
        /// </summary>
        private bool waitingForSwap;
        /// <summary>
        /// Offset along the tile's forward axis: 0 at rest, 1 for the first selection and 2 for the
        /// second.
        /// </summary>
        private float floatLevel;

        private int x;
        private int y;

        private SwapColors[] colors;

        public Swap(Element element, int x, int y, SwapColors[] colors, SwapRotatorPuzzle parentPuzzle) {
            this.element = element;
            this.x = x;
            this.y = y;
            this.parentPuzzle = parentPuzzle;

            this.colors = colors;

            transform = element.gameObject.transform;

            waitingForSwap = false;
            targetPos = parentPuzzle.swapPositions[y, x];
            element.soundCustom = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        }

        public void load(BinaryReader reader) {
            element = CameraControls.readElement(reader);

            targetPos = UnityUtils.readVector3(reader);

            waitingForSwap = reader.ReadBoolean();
            floatLevel = reader.ReadSingle();

            x = reader.ReadInt32();
            y = reader.ReadInt32();

            // The values are written into the existing colours array, which the constructor shares
            // with the caller's input.
            int iterationsA = reader.ReadInt32();
            if (iterationsA != -1)
                for (int i = 0; (i < iterationsA); i++)
                    colors[i] = (SwapColors)reader.ReadInt32();

            // Load and save recurse into the partner tile; on load the partner is found from the
            // saved copy.
            if (reader.ReadBoolean())
                swapSwap = loadLinked(reader);
        }

        // Reads a saved tile into a spare copy and returns the tile of this puzzle that it describes.
        public Swap loadLinked(BinaryReader reader) {
            // The constructor gives the element a new sound; this tile keeps the one it plays.
            Sound sound = element.soundCustom;
            // The colours are cloned because load writes colours in place, and the copy must not
            // overwrite this tile's own array.
            Swap copy = new Swap(element, x, y, (SwapColors[])colors.Clone(), parentPuzzle);
            element.soundCustom = sound;
            copy.load(reader);
            // The copy's transform field still points at this tile's transform, so the match uses
            // the transform of the element just read; Find returns null when no tile has it.
            Transform linked = copy.element.gameObject.transform;
            return parentPuzzle.swaps.Find(s => s.transform == linked);
        }
        public void save(BinaryWriter writer) {
            CameraControls.writeElement(writer, element);

            UnityUtils.writeVector3(writer, targetPos);

            writer.Write(waitingForSwap);
            writer.Write(floatLevel);

            writer.Write(x);
            writer.Write(y);

            if (colors == null) {
                writer.Write(-1);
            } else {
                writer.Write(colors.Length);
                for (int i = 0; (i < colors.Length); i++)
                    writer.Write((int)colors[i]);
            }

            // The partner is written in full, nested inside this tile's data, and load reads it
            // back the same way.
            writer.Write(swapSwap != null);
            if (swapSwap != null)
                swapSwap.save(writer);
        }

        public void update() {
            // Moves at 12 units per second of level time toward targetPos.
            transform.position = Vector3.MoveTowards(transform.position, targetPos, LevelTime.deltaTime * 12.0f);

            // Runs on the second tile once both tiles have reached their raised targets. They
            // trade grid coordinates and retarget to each other's slot while still floating, and
            // the first tile is released from waiting.
            if (swapSwap != null && !isAnimating() && !swapSwap.isAnimating()) {
                int swapX = x;
                x = swapSwap.x;
                swapSwap.x = swapX;

                int swapY = y;
                y = swapSwap.y;
                swapSwap.y = swapY;

                refreshTargetPos();
                swapSwap.refreshTargetPos();

                swapSwap.waitingForSwap = false;
                swapSwap = null;
            }

            // Lowers a tile once it has no partner, is not waiting, and has reached its raised
            // target. After an exchange this runs for both tiles as they arrive at their new
            // slots, bringing floatLevel back to 0.
            if (swapSwap == null && !waitingForSwap && floatLevel != 0f && !isAnimating()) {
                floatLevel = 0f;
                refreshTargetPos();
            }
        }

        public void setPosition(int x, int y) {
            this.x = x;
            this.y = y;

            transform.position = parentPuzzle.swapPositions[y, x];
            refreshTargetPos();
        }

        /// <summary>
        /// The first tile rises one unit and stays up, because waitingForSwap blocks the lowering
        /// step in update.
        /// </summary>
        public void activateAsFirst() {
            floatLevel = 1;
            waitingForSwap = true;
            refreshTargetPos();
            AudioPlayer.play(element.soundCustom);
        }

        /// <summary>
        /// The second tile rises two units, so the two tiles travel at different forward offsets
        /// while they cross.
        /// </summary>
        public void activateAsSecond(Swap swapToSwapWith) {
            swapSwap = swapToSwapWith;
            floatLevel = 2;
            refreshTargetPos();
            AudioPlayer.play(element.soundCustom);
        }

        /// <summary>
        /// Does nothing on a tile with a pending partner; on the pending first tile it cancels the
        /// selection and lowers it.
        /// </summary>
        public void deactivate() {
            if (swapSwap == null) {
                floatLevel = 0;
                waitingForSwap = false;
                refreshTargetPos();
                AudioPlayer.play(element.soundCustom);
            }
            
        }

        public bool isFocused() {
            return element.focused;
        }

        public bool isAnimating() {
            return transform.position != targetPos;
        }

        public bool isFloating() {
            return floatLevel != 0;
        }

        public int getX() {
            return x;
        }

        public int getY() {
            return y;
        }

        public void refreshTargetPos() {
            // Example: floatLevel 2 puts the target two units along the tile's forward axis from
            // its slot position.
            targetPos = parentPuzzle.swapPositions[y, x] + transform.forward * floatLevel;
        }

        public SwapColors getUpColor() {
            return colors[0];
        }

        public SwapColors getDownColor() {
            return colors[1];
        }

        public SwapColors getLeftColor() {
            return colors[2];
        }

        public SwapColors getRightColor() {
            return colors[3];
        }
    }
}
