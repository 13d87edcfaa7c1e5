/*
 * Runs one connect-the-buttons puzzle. The player clicks a first button and then a second, and the
 * link between that pair is toggled. Each link is drawn as a LineRenderer between the buttons'
 * starting positions. process receives interaction events: Up events change the selection, the
 * links and the reset, then recompute the solved flag, while Update events return every button to
 * rest once none is animating and nothing is selected. The puzzle counts as solved when the links
 * match the rows of correctButtonPairs exactly, and isSolved reports this only after every button
 * animation has ended. save and load use the same field order.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ButtonConnectPuzzle {

    private const bool buttonAnimationOverride = false;
    /// <summary>
    /// Press speed given to LevelBase.stampNow: presses use +5 and returns to rest use -5.
    /// </summary>
    private const float buttonAnimationSpeed = 5f;
    
    private Element[] buttons;
    /// <summary>
    /// Static, so every puzzle instance shares one material, and each constructor loads it again
    /// from Resources.
    /// </summary>
    private static Material buttonLinkMaterial;
    
    /// <summary>
    /// No two entries join the same pair, because process removes an existing link instead of
    /// adding a second one.
    /// </summary>
    private List<ButtonLink> buttonLinks;
    
    // for i = 0, startElement = correctButtonPairs[i, 0], endElement = correctButtonPairs[i, 1]
    private Element[,] correctButtonPairs;
    
    /// <summary>
    /// Parallel to buttons: entry i is where button i stood when the puzzle was built. These
    /// positions serve as line endpoints, so links do not follow the press animation.
    /// </summary>
    private Vector3[] buttonOriginalPositions;

    /// <summary>
    /// First button of a pending pair, or null when no button is selected.
    /// </summary>
    private Element currentButton;
    
    private Element animatingButton1;
    private Element animatingButton2;
    
    private readonly Element btnReset;
    private bool solved;

    /// <summary>
    /// correctButtonPairs needs two columns, which checkSolved reads as [i, 0] and [i, 1]. buttons
    /// and each of its elements are dereferenced here, so none may be null.
    /// </summary>
    public ButtonConnectPuzzle(Element[] buttons, Element[,] correctButtonPairs, Element btnReset)
    {
        this.correctButtonPairs = correctButtonPairs;
        this.buttons = buttons;
        buttonOriginalPositions = new Vector3[buttons.Length];
        for (int i = 0; i < this.buttons.Length; i++)
        {
            buttonOriginalPositions[i] = this.buttons[i].gameObject.transform.position;
            this.buttons[i].animateMaterialTo = 1f;
        }

        buttonLinkMaterial = Resources.Load<Material>("LaserPuzzle");

        currentButton = null;
        solved = false;
        buttonLinks = new List<ButtonLink>();
        this.btnReset = btnReset;
    }
    
    /// <summary>
    /// Reads fields in exactly the order save writes them. A count of -1 leaves the existing array
    /// as it is and does not set it to null. Arrays are filled in place, so a saved length must not
    /// exceed the length built by the constructor.
    /// </summary>
    public void load(BinaryReader reader)
    {
        int size = reader.ReadInt32();
        if (size != -1)
        {
            for (int i = 0; i < size; ++i)
            {
                buttons[i] = CameraControls.readElement(reader);
            }
        }

        int height = reader.ReadInt32();
        int width = reader.ReadInt32();
        // The stored dimensions only decide whether pairs follow; the loops walk the dimensions of
        // the array already held.
        if (height != -1 && width != -1)
        {
            for (int i = 0; i < correctButtonPairs.GetLength(0); ++i)
            {
                for (int j = 0; j < correctButtonPairs.GetLength(1); ++j)
                {
                    correctButtonPairs[i, j] = CameraControls.readElement(reader);
                }
            }   
        }
        
        int sizeVector = reader.ReadInt32();
        if (sizeVector != -1)
        {
            for (int i = 0; i < sizeVector; ++i)
            {
                buttonOriginalPositions[i] = UnityUtils.readVector3(reader);
            }
        }

        currentButton = CameraControls.readElement(reader);
        animatingButton1 = CameraControls.readElement(reader);
        animatingButton2 = CameraControls.readElement(reader);
        solved = reader.ReadBoolean();
        
        int sizeList = reader.ReadInt32();
        // Links are rebuilt from their endpoint pairs, and each ButtonLink constructor creates a
        // new line object.
        buttonLinks = new List<ButtonLink>();
        for (int i = 0; i < sizeList; ++i)
        {
            buttonLinks.Add(new ButtonLink(CameraControls.readElement(reader), 
                CameraControls.readElement(reader), buttonLinkMaterial, this));
        }
    }

    /// <summary>
    /// A null array is written as a count of -1 (two of them for the 2D array), so load can tell it
    /// apart. The selection, both animating fields, the solved flag and the link endpoints follow
    /// in that order.
    /// </summary>
    public void save(BinaryWriter writer)
    {
        if (buttons == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(buttons.Length);
            for (int i = 0; i < buttons.Length; ++i)
            {
                CameraControls.writeElement(writer, buttons[i]);
            }
        }

        if (correctButtonPairs == null)
        {
            writer.Write(-1);
            writer.Write(-1);
        }
        else
        {
            writer.Write(correctButtonPairs.GetLength(0));
            writer.Write(correctButtonPairs.GetLength(1));
            for (int i = 0; i < correctButtonPairs.GetLength(0); ++i)
            {
                for (int j = 0; j < correctButtonPairs.GetLength(1); ++j)
                {
                    CameraControls.writeElement(writer, correctButtonPairs[i, j]);
                }
            }
        }
        
        if (buttonOriginalPositions == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(buttonOriginalPositions.Length);
            for (int i = 0; i < buttonOriginalPositions.Length; ++i)
            {
                UnityUtils.writeVector3(writer, buttonOriginalPositions[i]);
            }
        }
        
        
        CameraControls.writeElement(writer, currentButton);
        CameraControls.writeElement(writer, animatingButton1);
        CameraControls.writeElement(writer, animatingButton2);
        writer.Write(solved);
        
        writer.Write(buttonLinks.Count);
        for (int i = 0; i < buttonLinks.Count; ++i)
        {
            CameraControls.writeElement(writer, buttonLinks[i].startElement);
            CameraControls.writeElement(writer, buttonLinks[i].endElement);
        }
    }

    /// <summary>
    /// Joins two elements and owns a GameObject with a two-point LineRenderer. connects ignores
    /// direction, so A-B and B-A are the same link.
    /// </summary>
    private class ButtonLink
    {
        public Element startElement;
        public Element endElement;
        
        private GameObject linkObject;
        
        public ButtonLink(Element startElement, Element endElement, Material laserMaterial, ButtonConnectPuzzle parentPuzzle)
        {
            this.startElement = startElement;
            this.endElement = endElement;
            linkObject = new GameObject("ButtonLink", typeof(LineRenderer));

            LineRenderer lineRend = linkObject.GetComponent<LineRenderer>();
            lineRend.positionCount = 2;
            lineRend.SetPosition(0, parentPuzzle.getOriginalPosition(this.startElement));
            lineRend.SetPosition(1, parentPuzzle.getOriginalPosition(this.endElement));
            
            lineRend.startWidth = 0.5f;
            lineRend.endWidth = 0.5f;
            lineRend.material = laserMaterial;
        }

        public bool connects(Element button1, Element button2)
        {
            if ((button1 == startElement && button2 == endElement)
                || (button1 == endElement && button2 == startElement))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Destroys only the line object; the caller must also remove the link from buttonLinks.
        /// </summary>
        public void destroy()
        {
            Object.Destroy(linkObject);
        }
    }

    /// <summary>
    /// Example: with nothing selected, clicking A presses A and makes it currentButton. Clicking B
    /// then creates the A-B link, or removes it if it already existed, presses B and clears the
    /// selection. Clicking A a second time instead releases A. On later Update events, once no
    /// button is animating, every button goes back with -5.
    /// </summary>
    public void process(InteractionEventType type)
    {
        if (type == InteractionEventType.Up)
        {
            foreach (Element button in buttons)
            {
                if (button.focused)
                {
                        // A button that is still moving ignores the click, so a click during a
                        // press or a return is dropped.
                        if (LevelBase.isAnimating(button))
                        {
                            continue;
                        }
                        if (currentButton == null)
                        {
                            LevelBase.unstamp(button);
                            LevelBase.stampNow(button, buttonAnimationSpeed);
                            if (button.soundCustom != null)
                                AudioPlayer.play(button.soundCustom);
                            
                            currentButton = button;
                        }
                        else if (button == currentButton)
                        {
                            LevelBase.unstamp(button);
                            LevelBase.stampNow(button, -buttonAnimationSpeed);
                            
                            currentButton = null;
                        }
                        else
                        {
                            bool linkDeleted = false;
                            foreach (ButtonLink buttonLink in buttonLinks)
                            {
                                if (buttonLink.connects(button, currentButton))
                                {
                                    linkDeleted = true;
                                    buttonLink.destroy();
                                    buttonLinks.Remove(buttonLink);
                                    break;
                                }
                            }
                            if (!linkDeleted)
                            {
                                buttonLinks.Add(new ButtonLink(button, currentButton, buttonLinkMaterial, this));
                            }
                            LevelBase.unstamp(button);
                            LevelBase.stampNow(button, buttonAnimationSpeed);
                            if (button.soundCustom != null)
                                AudioPlayer.play(button.soundCustom);
                            
                            currentButton = null;
                        }
                }
            }

            if (btnReset.focused)
            {
                // The reset button flips between its two ends: above 0.5 it goes back with -1,
                // otherwise forward with 1. All links are then destroyed.
                LevelBase.stampNow(btnReset, btnReset.current > 0.5f ? -1 : 1);
                while (buttonLinks.Count > 0)
                {
                    buttonLinks[0].destroy();
                    buttonLinks.RemoveAt(0);
                }
            }

            // Recomputed after every Up, so it reflects links changed by this click or by the
            // reset.
            solved = checkSolved();
        }

        if (type == InteractionEventType.Update)
        {
            // Waiting for all animations lets the second button of a pair finish its press before
            // both return to rest.
            if (!isAnyButtonAnimating() && currentButton == null)
            {
                foreach (Element button in buttons)
                {
                    LevelBase.unstamp(button);
                    LevelBase.stampNow(button, -buttonAnimationSpeed);
                }
            }
        }
    }

    /// <summary>
    /// Returns false while any button is animating, even if the links are correct.
    /// </summary>
    public bool isSolved()
    {
        if (isAnyButtonAnimating())
            return false;
        return solved;
    }

    
    /// <summary>
    /// True when the link count equals the number of required rows and each row is joined by some
    /// link in either direction. Links are unique pairs, so if the rows are distinct, equal counts
    /// with every row present leave no extra link. Example: puzzle 1 has four rows, and four links
    /// where one joins a wrong pair leave a row unmatched, so the result is false.
    /// </summary>
    private bool checkSolved()
    {
        int linkCount = correctButtonPairs.GetLength(0);

        if (buttonLinks.Count == linkCount)
        {
            for (int i = 0; i < linkCount; ++i)
            {
                bool linkles = false;
                foreach (ButtonLink buttonLink in buttonLinks)
                {
                    if (buttonLink.connects(correctButtonPairs[i, 0], correctButtonPairs[i, 1]))
                    {
                        linkles = true;
                        break;
                    }
                }
                if (!linkles)
                {
                    return false;
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Counts every drawn link, correct or not.
    /// </summary>
    public int connectedPairCount()
    {
        return buttonLinks.Count;
    }

    /// <summary>
    /// Finds the element by reference in buttons; an element not in that array falls back to its
    /// current transform position.
    /// </summary>
    private Vector3 getOriginalPosition(Element element)
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i] == element)
            {
                return buttonOriginalPositions[i];
            }
        }
        return element.gameObject.transform.position;
    }

    private bool isAnyButtonAnimating()
    {
        foreach (Element button in buttons)
        {
            if (LevelBase.isAnimating(button))
                return true;
        }

        return false;
    }
}
