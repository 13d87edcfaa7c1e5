using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The shared puzzle classes whose levels are not in the sources: each is built on elements added
/// to a running level scene, as a level would register them, and driven with the events and drag
/// state CameraControls hands a level.
/// </summary>
public class PuzzleTests
{
	/// <summary>Adds an object to the level with its exported instance and registers it as an element.</summary>
	static Element add(string name, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(Scene.current.level.transform, false);
		go.transform.localPosition = new Vector3(x, y, z);
		go.AddComponent<BoxCollider>();
		LevelData data = CameraControls.levelContainer.levelData;
		Instance[] instances = new Instance[data.instances.Length + 1];
		data.instances.CopyTo(instances, 0);
		instances[instances.Length - 1] = new Instance { identifier = name, groups = new int[] { 0 } };
		data.instances = instances;
		return CameraControls.registerElement(name);
	}

	/// <summary>Gives the element a custom sound on a source of its own, as a level's init does.</summary>
	static void sound(Element e)
	{
		e.soundCustom = new Sound(AudioLib.smallStoneSwing, 0.6f);
		AudioPlayer.create3DSource(e.soundCustom, e.gameObject);
	}

	/// <summary>Runs engine frames for the given seconds, each passing the Update event to the puzzle as its level does.</summary>
	static void frames(Action<InteractionEventType> process, float seconds = 1.5f)
	{
		for (int i = 0; i < Mathf.RoundToInt(seconds / Player.step); i++) {
			Scene.current.frame();
			process(InteractionEventType.Update);
		}
	}

	/// <summary>A tap on the element: released where pressed, so Up and then DragEnd with it focused.</summary>
	static void tap(Element e, Action<InteractionEventType> process)
	{
		Scene.current.frame();
		e.focused = true;
		CameraControls.difference = CameraControls.differenceFrame = Vector3.zero;
		process(InteractionEventType.Up);
		process(InteractionEventType.DragEnd);
		e.focused = false;
		frames(process);
	}

	/// <summary>
	/// The finger dragged from the element by (dx, dy) screen quad units over ten frames: difference is
	/// the press point minus the finger, differenceFrame its change this frame.
	/// </summary>
	static void drag(Element e, float dx, float dy, Action<InteractionEventType> process)
	{
		Vector3 move = new Vector3(dx, dy, 0f);
		for (int i = 1; i <= 10; i++) {
			Scene.current.frame();
			e.focused = true;
			CameraControls.difference = -move * i / 10f;
			CameraControls.differenceFrame = -move / 10f;
			process(InteractionEventType.Drag);
			process(InteractionEventType.Update);
		}
		CameraControls.differenceFrame = Vector3.zero;
		process(InteractionEventType.DragEnd);
		e.focused = false;
		frames(process);
	}

	[Fact]
	public void AimPuzzleFillsACapsuleByTheRotatorsAimedAtItOverItsHeight()
	{
		Play.Start(2);
		Element r1 = CameraControls.setElementAxis(add("pzAim1"), Vector3.forward);
		Element r2 = CameraControls.setElementAxis(add("pzAim2"), Vector3.forward);
		Element capsule = add("pzCapsule", 0f, -2f, 0f);
		AimPuzzle puzzle = new AimPuzzle(new[] { r1, r2 }, new[] { capsule }, new[] { 2 });
		// A quarter turn points the first rotator's -right axis down at the capsule.
		drag(r1, 10f, 0f, puzzle.process);
		Assert.Equal(0.5f, capsule.current, 2);
		Assert.False(puzzle.solved);
		drag(r2, 10f, 0f, puzzle.process);
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void ButtonAdjacencyPuzzleIsSolvedWithEveryButtonOnAndResetTurnsThemOff()
	{
		Play.Start(2);
		Element[] buttons = { add("pzAdj0"), add("pzAdj1"), add("pzAdj2") };
		Element reset = add("pzAdjReset");
		ButtonAdjacencyPuzzle puzzle = new ButtonAdjacencyPuzzle(buttons, reset);
		puzzle.registerSolution(new int[][] { new[] { 1 }, new[] { 0, 2 }, new[] { 1 } });
		tap(buttons[0], puzzle.process);
		Assert.Equal(1f, buttons[1].current);
		Assert.Equal(0f, buttons[2].current);
		Assert.False(puzzle.solved);
		tap(reset, puzzle.process);
		Assert.Equal(0f, buttons[0].current);
		tap(buttons[1], puzzle.process);
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void DragMovePuzzleSliderStopsBeforeABlockerUntilATriggerCellClearsIt()
	{
		Play.Start(2);
		Element[] cells = { add("pzCell0", 0f, 0f, 0f), add("pzCell1", 0f, -0.2f, 0f), add("pzCell2", 0f, -0.4f, 0f) };
		Element slider = add("pzSlider", 0f, -0.2f, 0f);
		sound(slider);
		Element lamp = add("pzLamp"), door = add("pzDoor");
		DragMovePuzzle.GridMark empty = DragMovePuzzle.GridMark.Empty;
		DragMovePuzzle.GridMark[][] layout = { new[] { empty, empty, empty | DragMovePuzzle.GridMark.Blocker } };
		// Cell 2 is blocked until the slider rests on cell 0, which lights the lamp; cell 2 opens the door.
		DragMovePuzzle.DragActivation[] activations = {
			new DragMovePuzzle.DragActivation(0, 0, new[] { lamp }, new[] { 0 }, new[] { 2 }),
			new DragMovePuzzle.DragActivation(0, 2, new[] { door }),
		};
		DragMovePuzzle puzzle = new DragMovePuzzle(layout, new[] { cells }, activations, slider, 0, 1, 1f);
		// Dragging right moves the slider down its lane, toward higher cells.
		drag(slider, 30f, 0f, puzzle.process);
		Assert.Equal(-0.2f, slider.gameObject.transform.localPosition.y, 3);
		Assert.False(puzzle.isSolved());
		drag(slider, -30f, 0f, puzzle.process);
		Assert.Equal(0f, slider.gameObject.transform.localPosition.y, 3);
		drag(slider, 30f, 0f, puzzle.process);
		Assert.Equal(-0.4f, slider.gameObject.transform.localPosition.y, 3);
		Assert.True(puzzle.isSolved());
	}

	[Fact]
	public void LaserReflectionPuzzleIsSolvedOnceAMovedMirrorTurnsTheBeamIntoTheEnd()
	{
		Play.Start(2);
		LaserReflectionPuzzle.GridMark placable = LaserReflectionPuzzle.GridMark.Placable;
		LaserReflectionPuzzle.GridMark[][] layout = {
			new[] { LaserReflectionPuzzle.GridMark.Start, placable },
			new[] { placable, LaserReflectionPuzzle.GridMark.End },
		};
		Element mirror = add("pzMirror", 0.1f, 0f, 0f);
		sound(mirror);
		LaserReflectionPuzzle.SwapElement[][] objects = {
			new LaserReflectionPuzzle.SwapElement[2],
			new[] { new LaserReflectionPuzzle.SwapElement(mirror, LaserReflectionPuzzle.Direction.Left | LaserReflectionPuzzle.Direction.Down), null },
		};
		Element[][] areas = {
			new[] { null, add("pzArea01") },
			new[] { add("pzArea10"), null },
		};
		Vector3[][] positions = {
			new[] { new Vector3(0f, 0f, 0f), new Vector3(0f, 0.1f, 0f) },
			new[] { new Vector3(0.1f, 0f, 0f), new Vector3(0.1f, 0.1f, 0f) },
		};
		LaserReflectionPuzzle puzzle = new LaserReflectionPuzzle(layout, objects, areas, positions,
			new LaserReflectionPuzzle.ShooterElement(0, 0, LaserReflectionPuzzle.Direction.Right),
			new LaserReflectionPuzzle.ShooterElement(1, 1, LaserReflectionPuzzle.Direction.Up));
		// The mirror off the beam's row leaves the beam running out of the grid.
		tap(areas[1][0], puzzle.process);
		Assert.False(puzzle.isSolved());
		tap(areas[0][1], puzzle.process);
		Assert.Equal(new Vector3(0f, 0.1f, 0f), mirror.gameObject.transform.localPosition);
		Assert.True(puzzle.isSolved());
	}

	[Fact]
	public void MazePuzzleShapeBumpsOnAWallAndSlidesToTheEnd()
	{
		Play.Start(2);
		Element[] cells = { add("pzMaze00", 0f, 0f, 0f), add("pzMaze01", 1f, 0f, 0f), add("pzMaze10", 0f, -1f, 0f), add("pzMaze11", 1f, -1f, 0f) };
		Transform[,] grid = { { cells[0].gameObject.transform, cells[1].gameObject.transform }, { cells[2].gameObject.transform, cells[3].gameObject.transform } };
		Element shape = add("pzMazeShape");
		Element up = add("pzMazeUp"), down = add("pzMazeDown"), left = add("pzMazeLeft"), right = add("pzMazeRight");
		// A wall below the start cell (0, 0); the end is the cell below its right neighbour.
		MazePuzzle puzzle = new MazePuzzle(new bool[2, 1], new bool[,] { { true, false } }, grid, shape, up, down, left, right, 0, 0, 1, 1);
		tap(down, puzzle.process);
		Assert.Equal(Vector3.zero, shape.gameObject.transform.position);
		tap(right, puzzle.process);
		Assert.Equal(new Vector3(1f, 0f, 0f), shape.gameObject.transform.position);
		Assert.False(puzzle.isSolved());
		tap(down, puzzle.process);
		Assert.True(puzzle.isSolved());
	}

	[Fact]
	public void MinePuzzleIsSolvedWhenEachLightGroupCountsItsNumberOfSelectedButtonsNearby()
	{
		Play.Start(2);
		Element[] lights = { add("pzMineLight1", 5f, 0.1f, 0f), add("pzMineLight2", 5f, -0.1f, 0f) };
		Element near1 = add("pzMine1", 5.5f, 0f, 0f), near2 = add("pzMine2", 4.5f, 0f, 0f), far = add("pzMine3", 9f, 0f, 0f);
		MinePuzzle puzzle = new MinePuzzle(new[] { near1, near2, far }, new[] { lights }, 1f);
		puzzle.registerSolution(new[] { 2 });
		tap(near1, puzzle.process);
		Assert.Equal(1f, lights[0].current);
		Assert.Equal(0f, lights[1].current);
		// A selected button out of the group's reach does not count.
		tap(far, puzzle.process);
		Assert.False(puzzle.solved);
		tap(near2, puzzle.process);
		Assert.Equal(1f, lights[1].current);
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void MultiMovePuzzleMovesEveryShapeThatCanAndIsSolvedWithAllOnDots()
	{
		Play.Start(2);
		MultiMovePuzzle.GridMark empty = MultiMovePuzzle.GridMark.Empty, dot = MultiMovePuzzle.GridMark.Dot;
		Vector3[,] positions = { { new Vector3(0f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f) } };
		Element up = add("pzMultiUp"), down = add("pzMultiDown"), left = add("pzMultiLeft"), right = add("pzMultiRight");
		MultiMovePuzzle puzzle = new MultiMovePuzzle(new[,] { { empty, dot, dot } }, positions, up, down, left, right);
		Element a = add("pzMultiA", 0f, 0f, 0f), b = add("pzMultiB", 1f, 0f, 0f);
		puzzle.registerShape(a.gameObject.transform, 0, 0);
		puzzle.registerShape(b.gameObject.transform, 1, 0);
		// Left: the edge blocks a, and a blocks b; both nudge and come back.
		tap(left, puzzle.process);
		Assert.Equal(Vector3.zero, a.gameObject.transform.position);
		Assert.Equal(new Vector3(1f, 0f, 0f), b.gameObject.transform.position);
		Assert.False(puzzle.isSolved());
		// Right: b moves first, then a follows into its cell.
		tap(right, puzzle.process);
		Assert.Equal(new Vector3(1f, 0f, 0f), a.gameObject.transform.position);
		Assert.Equal(new Vector3(2f, 0f, 0f), b.gameObject.transform.position);
		Assert.True(puzzle.isSolved());
	}

	[Fact]
	public void RotatingSwapPuzzleTurnsFourPanelsAQuarterPerPressUntilThePanelSitsOnItsCell()
	{
		Play.Start(2);
		Element[,] panels = {
			{ add("pzPanel00", 0f, 0f, 0f), add("pzPanel01", 0f, 0f, 1f) },
			{ add("pzPanel10", 0f, -1f, 0f), add("pzPanel11", 0f, -1f, 1f) },
		};
		Element button = add("pzSwapButton", 0f, -0.5f, 0.5f);
		Element panel = panels[0, 0];
		// The panel must end at column 0, row 1.
		RotatingSwapPuzzle puzzle = new RotatingSwapPuzzle(panels, new[,] { { button } }, new[] { panel }, new[,] { { 0, 1 } });
		Action<InteractionEventType> process = puzzle.Process;
		tap(button, process);
		Assert.Equal(new Vector3(0f, 0f, 1f), panel.gameObject.transform.localPosition);
		Assert.False(puzzle.IsSolved());
		tap(button, process);
		tap(button, process);
		Assert.Equal(new Vector3(0f, -1f, 0f), panel.gameObject.transform.localPosition);
		Assert.True(puzzle.IsSolved());
	}

	[Fact]
	public void RotatorMazePuzzleMoverPassesOnlyWhereTheRotatorsFaceTheMove()
	{
		Play.Start(2);
		Element mover = add("pzMover", -1f, 0f, 0f);
		Element start = add("pzMazeStart", -1f, 0f, 0f), exit = add("pzMazeExit", 1f, 0f, 0f), cell = add("pzMazeCell");
		Element rotator = add("pzMazeRotator");
		Element[] buttons = { add("pzMazeB0"), add("pzMazeB1"), add("pzMazeB2"), add("pzMazeB3") };
		RotatorMazePuzzle puzzle = new RotatorMazePuzzle(mover, start, exit, new[,] { { cell } }, new[,] { { rotator } }, buttons);
		Action<InteractionEventType> process = puzzle.Process;
		// Entering the cell from the start needs its rotator facing left (three quarter turns).
		tap(buttons[1], process);
		Assert.Equal(new Vector3(-1f, 0f, 0f), mover.gameObject.transform.position);
		for (int i = 0; i < 3; i++) {
			tap(rotator, process);
		}
		tap(buttons[1], process);
		Assert.Equal(Vector3.zero, mover.gameObject.transform.position);
		Assert.False(puzzle.IsSolved());
		// Leaving to the exit needs it facing right.
		tap(rotator, process);
		tap(rotator, process);
		tap(buttons[1], process);
		Assert.Equal(new Vector3(1f, 0f, 0f), mover.gameObject.transform.position);
		Assert.True(puzzle.IsSolved());
	}

	[Fact]
	public void RotatorPuzzleIsSolvedOnceEveryDialRestsOnTheFirstHotspot()
	{
		Play.Start(2);
		Element dial1 = add("pzDial1"), dial2 = add("pzDial2");
		RotatorPuzzle puzzle = new RotatorPuzzle(new[] { dial1, dial2 });
		// Dials start half a turn round; dragging right turns them back.
		drag(dial1, 9f, 0f, puzzle.process);
		Assert.Equal(0f, dial1.current);
		Assert.False(puzzle.solved);
		drag(dial2, 9f, 0f, puzzle.process);
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void SequencePuzzleIsSolvedOnlyByTheLastPressesInTheSolutionsOrder()
	{
		Play.Start(2);
		Element[] buttons = { add("pzSeq0"), add("pzSeq1"), add("pzSeq2") };
		SequencePuzzle puzzle = new SequencePuzzle(buttons);
		puzzle.registerSolution(new[] { 2, 0, 1 });
		foreach (int i in new[] { 0, 1, 2 }) {
			tap(buttons[i], puzzle.process);
		}
		Assert.False(puzzle.solved);
		foreach (int i in new[] { 2, 0, 1 }) {
			tap(buttons[i], puzzle.process);
		}
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void ShapesPuzzleIsSolvedWhenFilledCellsMatchEveryRowAndColumnClue()
	{
		Play.Start(2);
		Element[,] grid = { { add("pzShape00"), add("pzShape01") }, { add("pzShape10"), add("pzShape11") } };
		Element left0 = add("pzShapeLeft0"), top0 = add("pzShapeTop0");
		ShapesPuzzle puzzle = new ShapesPuzzle(grid);
		// One filled cell in row 0 and one in column 0; the other row and column have no clue.
		puzzle.registerSolution(new[] { new[] { top0 }, new Element[0] }, null, new[] { new[] { left0 }, new Element[0] });
		tap(grid[0, 1], puzzle.process);
		// Column 0 has none filled against its clue of one.
		Assert.Equal(0f, top0.current);
		Assert.False(puzzle.solved);
		tap(grid[0, 0], puzzle.process);
		// Two filled in row 0 against its clue of one: its marker shows the overflow.
		Assert.Equal(0.5f, left0.current);
		Assert.False(puzzle.solved);
		tap(grid[0, 1], puzzle.process);
		Assert.Equal(1f, left0.current);
		Assert.True(puzzle.solved);
	}

	[Fact]
	public void TetrisPuzzleBrickTurnsOnlyByQuarterTurnsThatKeepItOnTheGrid()
	{
		Play.Start(2);
		Element[,] grid = { { add("pzNode00"), add("pzNode01") }, { add("pzNode10"), add("pzNode11") } };
		Element brick = add("pzBrick");
		// A two-point brick along x from (0, 0), turned about its first point.
		TetrisPuzzle puzzle = new TetrisPuzzle(grid, new[] { brick }, new Element[1], new[] { new[] { brick } }, new[] { new[] { new Vector3(0f, 0f, 0f), new Vector3(1f, 0f, 0f) } });
		puzzle.registerSolution(new[] { new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f) });
		// A quarter turn back would put the second point below the grid: the brick snaps back.
		drag(brick, -5f, 0f, puzzle.process);
		Assert.Equal(0f, brick.current);
		Assert.False(puzzle.solved);
		drag(brick, 5f, 0f, puzzle.process);
		Assert.Equal(0.25f, brick.current);
		Assert.True(puzzle.solved);
	}
}
