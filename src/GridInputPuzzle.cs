/*
 * Tracks a grid of toggle buttons and reports when the pressed pattern equals one of the
 * registered target patterns. The constructor reads each button's starting on/off state from its
 * element. Process flips focused buttons on an Up event and rechecks the pattern. IsSolved
 * withholds success until every button animation has finished. Target patterns come only from
 * RegisterSolution and are not part of the saved data, while save and load handle the remaining
 * fields in the same fixed order.
 */
using System.IO;
using UnityEngine;
using System.Collections.Generic;

public class GridInputPuzzle {
    private const float buttonAnimationSpeed = 5f;

    /// <summary>
    /// Each pattern is indexed [row, column] like buttons and must be at least height by width;
    /// with an empty list the puzzle never becomes solved.
    /// </summary>
    private List<bool[,]> solutions;
    public bool usable;

    //Constructor data.
    private Element[,] buttons;

    //Internal data.
    private int width;
    private int height;
    private bool[,] buttonPressed;
    private bool solved;

	//Constructor.
	public GridInputPuzzle(Element[,] buttons) {
        usable = true;
        solutions = new List<bool[,]>();
            solved = false;

		this.buttons = buttons;

        // Arrays are indexed [y, x], so dimension 1 is the column count: a 3-row, 4-column array
        // gives width 4 and height 3.
        width = buttons.GetLength(1);
        height = buttons.GetLength(0);

        foreach (Element button in buttons)
            button.animateMaterialTo = 1f;

        buttonPressed = new bool[height, width];
            // A button starts as pressed only when its element's current value is exactly 1.
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    buttonPressed[y, x] = (buttons[y, x].current == 1f);
    }

    public void load(BinaryReader reader) {
        usable = reader.ReadBoolean();

        int iterationsA = reader.ReadInt32();
        int iterationsB = reader.ReadInt32();
        // A -1 pair marks an array that was null when saved; otherwise the read elements fill the
        // existing array by its own dimensions.
        if (iterationsA != -1 && iterationsB != -1)
            for (int i = 0; (i < buttons.GetLength(0)); i++)
                for (int j = 0; (j < buttons.GetLength(1)); j++)
                    buttons[i, j] = CameraControls.readElement(reader);

        width = reader.ReadInt32();
        height = reader.ReadInt32();

        int iterationsC = reader.ReadInt32();
        int iterationsD = reader.ReadInt32();
        if (iterationsC != -1 && iterationsD != -1)
            for (int i = 0; (i < buttonPressed.GetLength(0)); i++)
                for (int j = 0; (j < buttonPressed.GetLength(1)); j++)
                    buttonPressed[i, j] = reader.ReadBoolean();

        solved = reader.ReadBoolean();
	}
    public void save(BinaryWriter writer) {
        writer.Write(usable);

        if (buttons == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(buttons.GetLength(0));
            writer.Write(buttons.GetLength(1));
            for (int i = 0; (i < buttons.GetLength(0)); i++)
                for (int j = 0; (j < buttons.GetLength(1)); j++)
                    CameraControls.writeElement(writer, buttons[i, j]);
        }

        writer.Write(width);
        writer.Write(height);

        if (buttonPressed == null) {
            writer.Write(-1);
            writer.Write(-1);
        } else {
            writer.Write(buttonPressed.GetLength(0));
            writer.Write(buttonPressed.GetLength(1));
            for (int i = 0; (i < buttonPressed.GetLength(0)); i++)
                for (int j = 0; (j < buttonPressed.GetLength(1)); j++)
                    writer.Write(buttonPressed[i, j]);
        }

        writer.Write(solved);
    }

    public void RegisterSolution(bool[,] newSolution) {
        solutions.Add(newSolution);
    }

    public void Process(InteractionEventType type) {
        // Once solved, further clicks are ignored, so the finished pattern stays fixed.
        if (usable && !solved && type == InteractionEventType.Up) {
            bool changed = false;

            for (int x = 0; (x < width); x++)
	            for (int y = 0; (y < height); y++)
		            if (!LevelBase.isAnimating(buttons[y, x]) && buttons[y, x].focused) {
			            if (buttonPressed[y, x] == false) {
				            LevelBase.stampNow(buttons[y, x], buttonAnimationSpeed, 0f, false);
				            buttonPressed[y, x] = true;
				            changed = true;
			            } else {
                            LevelBase.stampNow(buttons[y, x], -buttonAnimationSpeed, 0f, false);
				            buttonPressed[y, x] = false;
				            changed = true;
			            }
		            }

            if (changed)
                updateSolved();
        }
    }

    public bool IsSolved() {
        // Success is held back while any button is mid-animation, so it appears only after the
        // last toggle has settled.
        foreach (Element button in buttons)
            if (LevelBase.isAnimating(button))
                return false;

        return solved;
    }

    private void updateSolved() {
        foreach (bool[,] solution in solutions)
            if (checkSolution(solution)) {
	            solved = true;
	            return;
            }

        solved = false;
    }

    /// <summary>
    /// Every cell must match; a single differing cell rejects this pattern and updateSolved tries
    /// the next one.
    /// </summary>
    private bool checkSolution(bool[,] solution) {
        for (int x = 0; x < width; x++)
            for (int y = 0; y < height; y++)
                if (solution[y, x] != buttonPressed[y, x])
                    return false;

        return true;
    }
}
