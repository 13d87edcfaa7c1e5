/*
 * A lights-out style puzzle: releasing the mouse over a focused button flips its own selection and
 * that of each button index listed for it in adjacents, and stamps each flipped button toward 1
 * when selected or -1 when not. The reset button clears every selection. On an Update event with
 * no button animating, the puzzle counts as solved once all selections are true, and from then on
 * process returns at once. registerSolution must supply adjacents before an Up event reaches a
 * focused button. save and load handle the fields in the same order.
 */
using UnityEngine;
using System.IO;

public class ButtonAdjacencyPuzzle{

	private Element[] buttons;
	private Element resetBtn;
	/// <summary>
	/// For button i, adjacents[i] holds the indices of the other buttons that flip with it.
	/// </summary>
	private int[][] adjacents;
	/// <summary>
	/// Kept parallel to buttons, one flag per button.
	/// </summary>
	private bool[] selections;

	public bool animating;
	public bool solved;

	/// <summary>
	/// Initializes a new instance of the <see cref="ButtonAdjacencyPuzzle"/> class.
	/// </summary>
	/// <param name="buttons">Buttons.</param>
	public ButtonAdjacencyPuzzle(Element[] buttons, Element resetBtn){
		this.buttons = buttons;
		this.resetBtn = resetBtn;
		
		selections = new bool[buttons.Length];
		
		for(int i=0; i<buttons.Length; i++){
			buttons[i].animateMaterialTo = 4f;
			selections[i] = false;
		}
	}

	/// <summary>
	/// Load the data
	/// </summary>
	/// <param name="reader">Reader.</param>
	public void load(BinaryReader reader){
		// Reads fields in the order save writes them; a length of -1 marks an array that was null
		// when saved.
		int bLen = reader.ReadInt32();
		if(bLen!=-1){
			for(int i=0; i<bLen; i++){
				buttons[i] = CameraControls.readElement(reader);
			}
		}
		resetBtn = CameraControls.readElement(reader);
		
		int aLen = reader.ReadInt32();
		if(aLen!=-1){
			for(int i=0; i<adjacents.Length; i++){
				for(int j=0; j<adjacents[i].Length; j++){
					adjacents[i][j] = reader.ReadInt32();
				}
			}
		}
		int sLen = reader.ReadInt32();
		if(sLen != -1){
			for(int i=0; i<sLen; i++){
				selections[i] = reader.ReadBoolean();
			}
		}
		
		animating = reader.ReadBoolean();
		solved = reader.ReadBoolean();
	}
	
	/// <summary>
	/// Save the data
	/// </summary>
	/// <param name="writer">Writer.</param>
	public void save(BinaryWriter writer){
		if(buttons==null){
			writer.Write(-1);
		}else{
			writer.Write(buttons.Length);
			for(int i=0; i<buttons.Length; i++){
				CameraControls.writeElement(writer,buttons[i]);
			}
		}
		CameraControls.writeElement(writer, resetBtn);
		
		if(adjacents==null){
			writer.Write(-1);
		}else{
			writer.Write(adjacents.Length);
			for(int i=0; i<adjacents.Length; i++){
				for(int j=0; j<adjacents[i].Length; j++){
					writer.Write(adjacents[i][j]);
				}
			}
		}
		if(selections==null){
			writer.Write(-1);
		}else{
			writer.Write(selections.Length);
			for(int i=0; i<selections.Length; i++){
				writer.Write(selections[i]);
			}
		}
		
		writer.Write(animating);
		writer.Write(solved);
	}

	/// <summary>
	/// Call mouse events from the LevelBase
	/// </summary>
	public void process(InteractionEventType type){
		// once solved, you cannot replay this level
		if(solved){
			return;
		}
		
		// button is animating OR button adjacents are animating
		animating = false;
		// Recomputed on every call, so it reflects only the current frame.
		for(int i=0; i<buttons.Length; i++){
			if(LevelBase.isAnimating(buttons[i])){
				animating = true;
			}
		}
		
		if (type == InteractionEventType.Up) {

			// play sound and toggle the 'pressed' state on buttons that are focused
			for(int i=0; i<buttons.Length; i++){
				if(buttons[i].focused){
					
					// play this sound
					if(buttons[i].soundCustom != null){
						AudioPlayer.play( buttons[i].soundCustom );
					}
					
					toggleButton(i);
					
					// For example, with adjacents[2] = {1, 3}, pressing button 2 flips buttons 2,
					// 1 and 3.
					for(int j=0; j<adjacents[i].Length; j++){
						toggleButton(adjacents[i][j]);
					}
				}
			}
			
			if(resetBtn.focused){
				// Stamps the reset button toward -1 when its current value is above 0.5, otherwise
				// toward 1.
				LevelBase.stampNow(resetBtn, resetBtn.current>0.5f ? -1:1, 0, false);
				for(int i=0; i<selections.Length; i++){
					selections[i] = false;
					LevelBase.unstamp(buttons[i]);
					LevelBase.stampNow(buttons[i], -1, 0, false);
				}
			}
		}

		// check if solved
		if(type == InteractionEventType.Update && !animating){
			solved = true;
			for(int i=0; i<selections.Length; i++){
				if(!selections[i]){
					solved = false;
				}
			}
		}
	}
	
	public void registerSolution(int[][] adjacents){
		this.adjacents = adjacents;
	}
	
	private void toggleButton(int index){
		selections[index] = !selections[index];
		
		if(selections[index]){
			// Unstamps before stamping so the new direction replaces the previous one.
			LevelBase.unstamp(buttons[index]);
			LevelBase.stampNow(buttons[index], 1, 0, false);
		}else{
			LevelBase.unstamp(buttons[index]);
			LevelBase.stampNow(buttons[index], -1, 0, false);
		}
	}
	
}
