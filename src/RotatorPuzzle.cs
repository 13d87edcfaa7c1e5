/*
 * Runs a puzzle of rotating elements that is solved when every one comes to rest at hotspot index
 * 0. The constructor sets each element to repeat on the x axis, sets its state to 0.5, and builds
 * its hotspots with LevelBase.regularHotspots(6). On Drag and DragEnd events, process drag-rotates
 * focused elements and eases the others toward their picked hotspot. On Update it eases the
 * unfocused elements and then checks for a solution. save and load store the element array and the
 * solved flag in the same order.
 */
using UnityEngine;

public class RotatorPuzzle {
    public RotatorPuzzle(Element[] rotators) {
        
        this.rotators = rotators;

        solved = false;

        for(int i = 0; i < rotators.Length; i++)
            CameraControls.setElementAxis(rotators[i], Vector3.right,RepeatMode.Repeat,float.NaN,float.NaN);

        for(int i = 0; i < rotators.Length; i++)
            LevelBase.stateSet(rotators[i], 0.5f, true);

        this.hotspots7 = LevelBase.regularHotspots(6);
        
    }
    
    
    public void load(System.IO.BinaryReader reader) {

        int rotatorsSize = reader.ReadInt32();
        // A count of -1 stands for a null array. Otherwise the elements are read into the existing
        // array, which must already have at least that many slots.
        if(rotatorsSize != -1)
            for(int i = 0; i < rotatorsSize; i++)
                rotators[i] = CameraControls.readElement(reader);
        
        solved = reader.ReadBoolean();

    }

    public void save(System.IO.BinaryWriter writer) {

        if(rotators == null)
            writer.Write(-1);
        else {
            // The length is written first so that load knows how many elements to read.
            writer.Write(rotators.Length);
            for(int i = 0; i < rotators.Length; i++)
                CameraControls.writeElement(writer, rotators[i]);
        }

        writer.Write(solved);
    }

    public void process(InteractionEventType type) {


        // Once the puzzle is solved, later events no longer move the rotators.
        if(solved) return;




        if(type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {

            for(int i = 0; i < rotators.Length; i++) {

                if(rotators[i].focused)
                    LevelBase.dragRotate(type, rotators[i], true,-1,20);
                else
                    LevelBase.moveTowardsHotspot(rotators[i], LevelBase.pickHotspot(rotators[i], hotspots7), LevelTime.deltaTime);
            }
        }

        if(type == InteractionEventType.Update) {
            for(int i = 0; i < rotators.Length; i++) {
                if(!rotators[i].focused)
                    LevelBase.moveTowardsHotspot(rotators[i], LevelBase.pickHotspot(rotators[i], hotspots7), LevelTime.deltaTime);
            }

            // The puzzle starts as solved and is cleared if any rotator is still focused or rests
            // at a hotspot index other than 0. With no rotators it stays solved.
            solved = true;
            
            for(int i = 0; i < rotators.Length; i++) {
                if(rotators[i].focused) {
                    solved = false; 
                } else {
                    if(LevelBase.pickHotspotIndex(rotators[i], hotspots7) != 0)
                        solved = false;
                }
            }
        }
    }
    
    private Hotspot[] hotspots7;
    private Element[] rotators;
    public bool solved;
}
