/*
 * Records the order in which buttons are pressed and checks the latest presses against a
 * registered solution. Each process call first works out whether any button is animating. On Up, a
 * focused button is stamped and its index appended to selections; while something animates, only a
 * button whose current value is 0 counts. On Update, once enough presses exist and nothing
 * animates, the last presses are compared with solution, so registerSolution must be called first.
 * save and load mirror each other field by field.
 */
using System.Collections.Generic;
using UnityEngine;

public class SequencePuzzle {
    
    /// <summary>
    /// A selectedMax of -1 or 0 turns off the automatic clearing of presses after a failed attempt.
    /// </summary>
    public SequencePuzzle(Element[] buttons, int selectedMax = -1) {
        this.buttons = buttons;
        this.selectedMax = selectedMax;
        
        selections = new List<int>();
        
        selectedCount = 0;
        animating = false;
        solved = false;
    }
    
    public void load(System.IO.BinaryReader reader) {
        
        int buttonsSize = reader.ReadInt32();
        if(buttonsSize != -1)
            for(int i = 0; i < buttonsSize; i++)
                buttons[i] = CameraControls.readElement(reader);
        
        // The values are read into the existing solution array, so registerSolution must already
        // have supplied one at least solutionSize long.
        int solutionSize = reader.ReadInt32();
        if(solutionSize != -1)
            for(int i = 0; i < solutionSize; i++)
                solution[i] = reader.ReadInt32();

        int selectionsSize = reader.ReadInt32();
        selections = new List<int>(selectionsSize);
        for(int i = 0; i < selectionsSize; i++)
            selections.Add(reader.ReadInt32());
            
        selectedMax = reader.ReadInt32();
        selectedCount = reader.ReadInt32();
        animating = reader.ReadBoolean();
        solved = reader.ReadBoolean();
    }
    
    public void save(System.IO.BinaryWriter writer) {
        if(buttons == null)
            writer.Write(-1);
        else {
            writer.Write(buttons.Length);
            for(int i = 0; i < buttons.Length; i++)
                CameraControls.writeElement(writer, buttons[i]);
        }
            
        if(solution == null)
            writer.Write(-1);
        else {
            writer.Write(solution.Length);
            for(int i = 0; i < solution.Length; i++)
                writer.Write(solution[i]);
        }

        // No -1 marker is written here, because both the constructor and load always create the
        // selections list.
        writer.Write(selections.Count);
        for(int i = 0; i < selections.Count; i++)
            writer.Write(selections[i]);
            
        writer.Write(selectedMax);
        writer.Write(selectedCount);
        writer.Write(animating);
        writer.Write(solved);
    }
    
    public void process(InteractionEventType type) {
        if(solved) return;
        
        
        // This is recomputed on every event, so a press is judged by the animation state at the
        // time of this call.
        animating = false;
        for(int i = 0; i < buttons.Length; i++) {
            if(LevelBase.isAnimating(buttons[i]))
                animating = true;
        }

        if(type == InteractionEventType.Up) {
            
            for(int i = 0; i < buttons.Length; i++) {
                
                if(buttons[i].focused) {
                    if(animating == false || (animating == true && buttons[i].current == 0)) {
                        LevelBase.unstamp(buttons[i]);
                        LevelBase.stateSet(buttons[i], 0 ,true);
                        LevelBase.stampNow(buttons[i], 2, 0, false);
                        selections.Add(i);
                        // selectedCount grows together with selections. Both are cleared together,
                        // either by the selectedMax rule or by resetProgress.
                        selectedCount++;
                    }
                }
            }
        }
        
        if(type == InteractionEventType.Update) {
            
            if(selections.Count >= solution.Length && animating == false) {
                solved = true;
                
                // Only the newest presses are compared. For example, with solution {2,0,1} and
                // selections {1,2,0,1}, the offset is 1, so 2,0,1 is compared and matches.
                int selectionsOffset = selections.Count - solution.Length;
                
                for(int i = 0; i < solution.Length; i++) {
                    if(solution[i] != selections[selectionsOffset]) {
                        solved = false;
                        break;
                    }
                    
                    selectionsOffset++;
                }

                // Reset progress if failed
                if(!solved && selectedMax > 0 && selectedCount >= selectedMax) {
                    selections.Clear();
                    selectedCount = 0;
                }
            }
        }
    }
    
    
    public void registerSolution(int[] solution) {
        this.solution = solution;
    }
    
    /// <summary>
    /// Clears the recorded presses but leaves solved untouched, so a finished puzzle stays solved.
    /// </summary>
    public void resetProgress() {
        selections.Clear();
        selectedCount = 0;
    }


    private Element[] buttons;
    public int[] solution;
    public List<int> selections;
    private int selectedMax;
    public int selectedCount;
    public bool animating;
    public bool solved;
}
