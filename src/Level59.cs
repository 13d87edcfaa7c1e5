/*
 * Level 59 is a static puzzle controller. init finds scene particle systems, attaches sounds to
 * interactive elements and pushes the first camera. processEvent then handles every interaction
 * event. Up events move the camera and toggle buttons. Drags move engine handles and rotators.
 * Update ticks check button combinations, snap handles to hotspots, grow the stair segments and
 * run fog and soundtrack timers. Progress is kept by stamping elements. Later checks read
 * wasStamped and current on those same elements, so the order is: doors close, engine levers set,
 * launch, moon landing, doors reopen.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Serialization;

public class Level59 : LevelBase59
{
    /// <summary>
    /// Indexes into btnList that must be on, with every other button off, for the doors to close;
    /// only btnList[0] and btnList[7] count.
    /// </summary>
    static readonly int[] closeDoorsButtons = { 0, 7 };
    /// <summary>
    /// Indexes into btnList that must be on, with all others off, for the doors to reopen after
    /// launch.
    /// </summary>
    static readonly int[] openDoorsButtons = { 3, 6 };
    /// <summary>
    /// Hotspot indexes in hotspots6 that each engine handle must rest on; the two handles must sit
    /// on different entries.
    /// </summary>
    static readonly int[] engineLeversHotspot = { 1, 4 };
    /// <summary>
    /// Hotspot indexes in hotspots8 that every element of rotoList must point at for the launch
    /// experiment to pass.
    /// </summary>
    static readonly int[] rotatorIndexes = { 7, 5 };
    /// <summary>
    /// Looked up by scene object name in init; wind1 and wind2 are left playing there, while the
    /// others are stopped.
    /// </summary>
    static ParticleSystem engine1, engine2, starDust1, starDust2, kadSletis, wind1, wind2, wind3, wind4, wind5;
    /// <summary>
    /// Progress of the fog and skybox darkening; it grows by deltaTime/5 per Update while
    /// world.current is above 0.5.
    /// </summary>
    private static float timeCounter;
    /// <summary>
    /// Seconds since launch before the looping celling2 sound starts; -1 means the timer is idle.
    /// </summary>
    private static float f04SoundtrackTimer;

    /// <summary>
    /// Built from regularHotspots(5) and used for the two engine handles.
    /// </summary>
    private static Hotspot[] hotspots6;
    /// <summary>
    /// Built from regularHotspots(8) and used for roto1, roto2 and rotoList.
    /// </summary>
    private static Hotspot[] hotspots8;

    public static void load(BinaryReader reader)
    {

    }

    public static void save(BinaryWriter writer)
    {

    }

    /// <summary>
    /// Set once buttonPath is released; from then on every Update grows the stair segments one
    /// after another.
    /// </summary>
    static bool animateStairs;

    /// <summary>
    /// Must run before processEvent. It fills the static particle and hotspot fields, stops the
    /// effects that should wait for the launch, and pushes camMain as the first camera.
    /// </summary>
    public static void init()
    {
        // Runs first so the level elements exist before their flags and sounds are set below.
        initLevel();
        hotspots6 = LevelBase.regularHotspots(5);
        hotspots8 = LevelBase.regularHotspots(8);

        // Camera
        camMain.cameraType = CameraType.LookX50;
        camAdvance1.cameraType = CameraType.LookX50;
        camAdvance2.cameraType = CameraType.LookX50;
        camAdvance3.cameraType = CameraType.LookX50;
        camInside.cameraType = CameraType.LookX50;
        camShip.cameraType = CameraType.LookX360;
                
        // The stair segments stay hidden until the stair animation makes each one visible in turn.
        path1.visible  = false;
        path2.visible = false;
        path3.visible = false;
        path4.visible = false;
        outZoom.visible = false;

        kadSletis = GameObject.Find("KadSletisPartikli").GetComponent<ParticleSystem>();
        kadSletis.Stop();

        engine1 = GameObject.Find("engine1").GetComponent<ParticleSystem>();
        engine1.Stop();

        engine2 = GameObject.Find("engine2").GetComponent<ParticleSystem>();
        engine2.Stop();

        starDust2 = GameObject.Find("starDust2").GetComponent<ParticleSystem>();
        starDust2.Stop();

        starDust1 = GameObject.Find("starDust1").GetComponent<ParticleSystem>();
        starDust1.Stop();

        wind1 = GameObject.Find("WindParticles").GetComponent<ParticleSystem>();
        wind2 = GameObject.Find("WindParticles (1)").GetComponent<ParticleSystem>();

        wind3 = GameObject.Find("engine1 (1)").GetComponent<ParticleSystem>();
        wind3.Stop();

        wind4 = GameObject.Find("engine1 (2)").GetComponent<ParticleSystem>();
        wind4.Stop();

        // Sets the material target of every door button and start button to the same value that
        // buttonPath gets when it is pressed.
        for (int i = 0; i < btnList.Length; i++)
        {
            btnList[i].animateMaterialTo = -0.7f;
        }

        for (int i = 0; i < startBList.Length; i++)
        {
            startBList[i].animateMaterialTo = -0.7f;
        }

        // Both rotators turn around the vertical axis and repeat, so dragging can wrap them around
        // a full turn.
        CameraControls.setElementAxis(roto1, Vector3.up, RepeatMode.Repeat);
        CameraControls.setElementAxis(roto2, Vector3.up, RepeatMode.Repeat);

        CameraControls.pushCamera(camMain);

        engineHandle1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        engineHandle2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        foreach (var item in btnList)
            item.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 1000f, 1f);

        foreach (var item in startBList)
            item.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 1000f, 1f);

        buttonFly.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 1000f, 1f);
        roto1.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 1000f, 1f);
        roto2.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 1000f, 1f);
        hiderBtn.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 1000f, 1f);

        door1.soundActivate = new Sound(AudioLib.sfDoor, false, 50f, 1000f, 1f);
        engineRiser2.soundActivate = new Sound(AudioLib.sfIndicator, false, 50f, 1000f, 1f);

        foreach (var item in pathList)
            item.soundActivate = new Sound(AudioLib.sfBridge, false, 10000f, 10000f, 1f);

        spaceShit.soundCustom = new Sound(AudioLib.rocketIdle, true, 10000f, 10000f, 1f);
        celling1.soundCustom = new Sound(AudioLib.rocketTakeOff, false, 10000f, 10000f, 1f);
        celling2.soundCustom = new Sound(AudioLib.rocketAudio, true, 10000f, 10000f, 1f);// soundtrack 
        celling3.soundCustom = new Sound(AudioLib.rocketLand, false, 10000f, 10000f, 1f);
        celling4.soundCustom = new Sound(AudioLib.heavyWind, true, 10000f, 10000f, 1f);

        f04SoundtrackTimer = -1;

        // Each entry pairs a source camera with a target camera and a walking sound. The first
        // entry has no source, which covers the first move into camMain.
        LevelBase.initMovementSounds(new[]{
            new CameraPairSound(null,camMain,new Sound(AudioLib.sandWalk,true,50f,70f,1f)),
            new CameraPairSound(camMain,camAdvance1,new Sound(AudioLib.sandWalk,true,50f,70f,1f)),
            new CameraPairSound(camAdvance1,camAdvance2,new Sound(AudioLib.sandWalk,true,50f,70f,1f)),
            new CameraPairSound(camAdvance2,camAdvance3,new Sound(AudioLib.sandWalk,true,50f,70f,1f)),
            new CameraPairSound(camAdvance3,camInside,new Sound(AudioLib.sandWalk,true,50f,70f,1f)),
            new CameraPairSound(camInside,camPanel,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camPanel,camShip,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camWindow,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camEngine2,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camEngine1,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camRoto1,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camRoto2,new Sound(AudioLib.rockWalk,true,50f,70f,1f)),
            new CameraPairSound(camShip,camMoon,new Sound(AudioLib.snowWalkDeep,true,50f,70f,1f)),
            new CameraPairSound(camMoon, camMoon2, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f))
        });
    }

    /// <summary>
    /// Called for every event type. The drag, Up and Update sections filter on type, but the blocks
    /// between them run on any event.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            // Only DragEnd passes final as true, so an ongoing drag offsets the handle
            // provisionally and the release commits it.
            bool final = (type == InteractionEventType.DragEnd);
            if (engineHandle1.focused)
            {
                // Vertical mouse movement is scaled by 0.3; for example, a 10 unit drag moves the
                // handle state by 3.
                LevelBase.stateOffset(engineHandle1, CameraControls.difference.y * 0.3f, final);
            }
            if (engineHandle2.focused)
            {
                LevelBase.stateOffset(engineHandle2, CameraControls.difference.y * 0.3f, final);
            }
            if (roto1.focused)
            {
                // The rotation from dragRotate is applied at once with final set to true, even
                // while the drag is still going.
                var shake = LevelBase.dragRotate(type, roto1, false, 1, 20);
                LevelBase.stateOffset(roto1, shake, true);
            }
            if (roto2.focused)
            {
                var shake = LevelBase.dragRotate(type, roto2, false, 1, 20);
                LevelBase.stateOffset(roto2, shake, true);
            }
        }

        if (type == InteractionEventType.Up)
        {
            if (outZoom.focused)
            {
                CameraControls.pushCamera(camMoon, (Element)null, 2f);
            }
            if (outZoom2.focused)
            {
                CameraControls.pushCamera(camMoon2, (Element)null, 2f);
            }

            if (go1Zoom.focused)
            {
                CameraControls.pushCamera(camAdvance1, (Element)null, 2f);
            }
            if (go2Zoom.focused)
            {
                CameraControls.pushCamera(camAdvance2, (Element)null, 2f);
            }
            if (go3Zoom.focused)
            {
                CameraControls.pushCamera(camAdvance3, (Element)null, 2f);
            }
            if (go4Zoom.focused)
            {
                // camVia1 and camVia2 are passed as waypoints for the move into camInside.
                CameraControls.pushCamera(camInside, new Element[] { camVia1, camVia2 }, 2f);
            }
            if (goClickZoom.focused)
            {
                CameraControls.pushCamera(camPanel, (Element)null, 2f);
            }
            if (buttonPath.focused)
            {
                animateStairs = true;
                buttonPath.animateMaterialTo = -0.7f;
            }
            if (goShipZoom.focused)
            {
                // The ship camera can only be reached once path4 has grown past 9000 on x, which
                // is the same threshold the stair loop uses to start the next segment.
                Vector3 scale = path4.gameObject.transform.localScale;
                if (scale.x > 9000)
                {
                    CameraControls.pushCamera(camShip, camVias, 2f);
                }
            }
            if (lever1Zoom.focused)
            {
                CameraControls.pushCamera(camEngine1);
            }
            if (lever3Zoom.focused)
            {
                CameraControls.pushCamera(camEngine2);
            }
            if (windowZoom.focused)
            {
                CameraControls.pushCamera(camWindow);
            }
            if (lever4Zoom.focused)
            {
                CameraControls.pushCamera(camRoto1);
            }
            if (lever2Zoom.focused)
            {
                CameraControls.pushCamera(camRoto2);
            }

            for (int i = 0; i < btnList.Length; i++)
            {
                if (btnList[i].focused)
                {
                    // Toggles the button: it stamps -1 when current is above 0.5 and 1 otherwise,
                    // so a button at 0.8 is sent back and one at 0.2 forward.
                    LevelBase.stampNow(btnList[i], (btnList[i].current > 0.5f ? -1 : 1), 0);
                }
            }

            for (int i = 0; i < startBList.Length; i++)
            {
                if (startBList[i].focused)
                {
                    // Start buttons toggle the same way, but with a magnitude of 3.
                    LevelBase.stampNow(startBList[i], startBList[i].current > 0.5f ? -3 : 3);
                }
            }

            if (buttonFly.focused)
            {
                // A launch needs start buttons 0, 1, 3 and 5 on, meaning current is at least 0.5,
                // and buttons 2 and 4 off, meaning current is at most 0.5.
                bool valid = true;
                //odpowiednie startalki yes/no
                if (startBList[2].current > 0.5f) valid = false;
                if (startBList[1].current < 0.5f) valid = false;
                if (startBList[0].current < 0.5f) valid = false;
                if (startBList[3].current < 0.5f) valid = false;
                if (startBList[4].current > 0.5f) valid = false;
                if (startBList[5].current < 0.5f) valid = false;

                // The wasStamped(empAnim1) guard makes the launch sequence run only once; after
                // that, buttonFly only toggles and runs the second check below.
                if (valid && !LevelBase.wasStamped(empAnim1))
                {
                    CameraControls.showActionCamera(camAnim1, 24f, 0f, 0.5f);
                    engine1.Play();
                    engine2.Play();

                    LevelBase.stampNow(empShaker2, 2f);
                    empShaker2.repeatMode = RepeatMode.Repeat;

                    LevelBase.stampNow(empAnim1, 0.04f);
                    // The six ceiling elements are stamped with the same arguments so they move
                    // together.
                    LevelBase.stampNow(celling1, 0.2f, 2);
                    LevelBase.stampNow(celling2, 0.2f, 2);
                    LevelBase.stampNow(celling3, 0.2f, 2);
                    LevelBase.stampNow(celling4, 0.2f, 2);
                    LevelBase.stampNow(celling5, 0.2f, 2);
                    LevelBase.stampNow(celling6, 0.2f, 2);

                    LevelBase.stampNow(open1, 0.2F, 3);
                    LevelBase.stampNow(open2, 0.2f, 3);
                    LevelBase.stampNow(world, 0.03f, 4f);

                    // The take-off sound replaces the idle loop that started when the doors
                    // closed.
                    AudioPlayer.play2D(celling1.soundCustom);
                    AudioPlayer.stop(spaceShit.soundCustom);

                    // Starts the 20 second countdown to the looping celling2 sound; see the end of
                    // the Update section.
                    f04SoundtrackTimer = 0;
                }

                LevelBase.stampNow(buttonFly, (buttonFly.current > 0.5f ? -1 : 1));

                // Runs on the same press that launched the ship, so the landing can only start on
                // a later press if its conditions were not already met.
                if (LevelBase.wasStamped(empAnim1))
                {
                    // Landing needs all start buttons on, the door more than half closed and
                    // engineRiser1 past 0.5.
                    bool valid2 = true;
                    for (int i = 0; i < startBList.Length; i++)
                    {
                        if (startBList[i].current < 0.5f) valid2 = false;
                    }

                    if (door1.current > 0.5f)
                    {
                        if (valid2 && engineRiser1.current > 0.5f)
                        {
                            //sprawdzam eksperyment

                            bool experiment = true;
                            // Every element of rotoList must resolve to hotspot 7 or 5 in
                            // hotspots8, otherwise experiment stays false.
                            for (int i = 0; i < rotoList.Length; i++)
                            {
                                int hotspot = LevelBase.pickHotspotIndex(rotoList[i], hotspots8);
                                bool valid3 = false;
                                for (int j = 0; j < rotatorIndexes.Length; j++)
                                {
                                    if (hotspot == rotatorIndexes[j]) valid3 = true;
                                }

                                if (!valid3) experiment = false;
                            }

                            if (experiment)
                            {
                                var handle1 = LevelBase.pickHotspotIndex(roto1, hotspots8);
                                var handle2 = LevelBase.pickHotspotIndex(roto2, hotspots8);

                                // roto1 and roto2 must also point at different hotspots; with both
                                // on 7, nothing happens.
                                if (handle1 != handle2)
                                {


                                    LevelBase.stampNow(empAnim2, 0.02f);
                                    LevelBase.stampNow(moon, 0.024f);

                                    CameraControls.showActionCamera(camAnim1, 50f, 0f, 0.5f);
                                    starDust1.Play();

                                    AudioPlayer.play2D(celling3.soundCustom);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Fires once, when the landing animation passes 80%: the moonFloor stamp both shows the
        // floor and latches this branch shut.
        if (empAnim2.current > 0.8f && !LevelBase.wasStamped(moonFloor))
        {
            kadSletis.Play();
            moonFloor.visible = true;
            LevelBase.stampNow(moonFloor, 0.1f);
            LevelBase.stampNow(empShaker3, 2f);
            empShaker3.repeatMode = RepeatMode.Repeat;
            starDust1.Stop();
            starDust2.Stop();
        }

        // Runs on every event after empAnim2 has finished, which keeps the shakers stopped, the
        // wind switched and the stair segments hidden.
        if (LevelBase.wasStamped(empAnim2) && !LevelBase.isAnimating(empAnim2))
        {
            LevelBase.unstamp(empShaker1);
            LevelBase.unstamp(empShaker3);
            wind1.Stop();
            wind2.Stop();
            wind4.Play();
            wind3.Play();
            path1.visible = false;
            path2.visible = false;
            path3.visible = false;
            path4.visible = false;
        }


        // The thresholds follow the world animation: the launch shaker stops at 30% and the star
        // dust starts at 50%.
        if (world.current > 0.3f)
        {
            LevelBase.unstamp(empShaker2);
        }
        if (world.current > 0.5f)
        {
            starDust2.Play();
        }
        if (LevelBase.wasStamped(world) && !LevelBase.isAnimating(world))
        {
            // Hides the world once its stamped animation has ended.
            if (world.visible) world.visible = false;
        }

        if (type == InteractionEventType.Update)
        {
            // A button counts as on above 0.5. The doors close only when exactly the
            // closeDoorsButtons are on; any extra on button blocks it.
            bool valid = true;
            for (int i = 0; i < btnList.Length; i++)
            {
                bool valid2 = false;
                for (int j = 0; j < closeDoorsButtons.Length; j++)
                {
                    if (i == closeDoorsButtons[j]) valid2 = true;
                }

                if (valid2 && btnList[i].current < 0.5f) valid = false;
                if (!valid2 && btnList[i].current > 0.5f) valid = false;
            }

            // The wasStamped(door1) guard makes the closing happen once; the two door buttons are
            // then stamped with -1.
            if (valid && !LevelBase.wasStamped(door1))
            {
                CameraControls.limitCameraStackFromHere();
                LevelBase.stampNow(door1, 1f, 0.25f);
                LevelBase.stampNow(door2, 1f, 0.25f);

                for (int i = 0; i < closeDoorsButtons.Length; i++)
                {
                    LevelBase.stampNow(btnList[closeDoorsButtons[i]], -1f);
                }

                // The idle engine loop starts, and the level soundtrack stops when the doors
                // close.
                AudioPlayer.play2D(spaceShit.soundCustom);
                AudioPlayer.stopSoundtrack();
            }
            if (world.current > 0.5f)
            {
                // Color.Lerp clamps its factor to 1, so the fog reaches the dark color after 5
                // seconds; for example, 2.5 seconds gives the halfway color.
                timeCounter += Time.deltaTime/5;
                RenderSettings.fogColor =
                    Color.Lerp(new Color(0.996f, 0.582f, 0.359f), new Color(0.05f, 0.05f, 0.05f),timeCounter);
                RenderSettings.skybox.SetColor("_Tint",
                    Color.Lerp(new Color(0.863f, 0.613f, 0.519f), new Color(0.05f, 0.05f, 0.05f), timeCounter));
            }

            // The door reopening check only starts after the launch. It runs on every Update, and
            // the two buttons are stamped with -1 when it succeeds.
            if (LevelBase.wasStamped(empAnim1))
            {
                valid = true;
                for (int i = 0; i < btnList.Length; i++)
                {
                    bool valid2 = false;
                    for (int j = 0; j < openDoorsButtons.Length; j++)
                    {
                        if (i == openDoorsButtons[j]) valid2 = true;
                    }

                    if (valid2 && btnList[i].current < 0.5f) valid = false;
                    if (!valid2 && btnList[i].current > 0.5f) valid = false;
                }

                if (valid)
                {
                    CameraControls.limitCameraStackFromHere();
                    LevelBase.stampNow(door1, -1f, 0.25f);
                    LevelBase.stampNow(door2, -1f, 0.25f);
                    for (int i = 0; i < openDoorsButtons.Length; i++)
                    {
                        LevelBase.stampNow(btnList[openDoorsButtons[i]], -1f);
                    }
                    AudioPlayer.play2D(celling4.soundCustom);

                    // Reveals the zoom that leads out to camMoon.
                    outZoom.visible = true;
                }
            }

            if (animateStairs)
            {
                for (int i = 0; i < pathList.Length; i++)
                {
                    // Segment 0 grows at once; each later segment waits until the one before it
                    // passes 9000 on x.
                    if (i == 0 || pathList[i-1].gameObject.transform.localScale.x > 9000)
                    {
                        pathList[i].visible = true;
                        if (pathList[i].gameObject.transform.localScale.x <= 10000)
                        {
                            // MoveTowards at 40000 units per second takes a segment from 0 to
                            // 10000 in 0.25 seconds, and it stops at 10000 without overshooting.
                            pathList[i].gameObject.transform.localScale = Vector3.MoveTowards(
                                pathList[i].gameObject.transform.localScale, Vector3.one * 10000, Time.deltaTime * 40000); ;
                        }
                    }
                }
            }

            // Any element not being dragged eases toward the hotspot that pickHotspot picks for
            // it, so releases settle onto discrete positions.
            if (!roto1.focused)
                LevelBase.moveTowardsHotspot(roto1, LevelBase.pickHotspot(roto1, hotspots8), Time.deltaTime * 2);
            if (!roto2.focused)
                LevelBase.moveTowardsHotspot(roto2, LevelBase.pickHotspot(roto2, hotspots8), Time.deltaTime * 2);
            if (!engineHandle1.focused)
                LevelBase.moveTowardsHotspot(engineHandle1, LevelBase.pickHotspot(engineHandle1, hotspots6), Time.deltaTime * 3);
            if (!engineHandle2.focused)
                LevelBase.moveTowardsHotspot(engineHandle2, LevelBase.pickHotspot(engineHandle2, hotspots6), Time.deltaTime * 3);

            // Hotspot indexes of both handles after snapping; they are checked against
            // engineLeversHotspot.
            int elmHandleI1 = LevelBase.pickHotspotIndex(engineHandle1, hotspots6),
                elmHandleI2 = LevelBase.pickHotspotIndex(engineHandle2, hotspots6);
            bool proxy1 = false, proxy2 = false;
            for (int i = 0; i < engineLeversHotspot.Length; i++)
            {
                if (engineLeversHotspot[i] == elmHandleI1) proxy1 = true;
                if (engineLeversHotspot[i] == elmHandleI2) proxy2 = true;
            }

            // Handles on 1 and 4, in either order, raise both risers and lock the handles; two
            // handles on the same index do not.
            if (proxy1 && proxy2 && elmHandleI1 != elmHandleI2)
            {
                LevelBase.stampNow(engineRiser1, 1, 0.25f);
                LevelBase.stampNow(engineRiser2, 1, 0.25f);
                engineHandle2.usable = false;
                engineHandle1.usable = false;
            }

            // Once the doors and riser are more than 90% done, this stamps hiderBtn and starts the
            // repeating empShaker1; the hiderBtn stamp latches it.
            if (door1.current > 0.9f && engineRiser1.current > 0.9f &&
                !LevelBase.wasStamped(hiderBtn))
            {
                LevelBase.stampNow(hiderBtn, 1, 0.5f);
                LevelBase.stampNow(empShaker1, 3f);
                empShaker1.repeatMode = RepeatMode.Repeat;
            }

            if (f04SoundtrackTimer != -1)
            {
                // Counts with LevelTime.deltaTime, not Time.deltaTime as the fog uses.
                f04SoundtrackTimer += LevelTime.deltaTime;
                if (f04SoundtrackTimer > 20)
                {
                    AudioPlayer.play2D(celling2.soundCustom);
                    // Resetting to -1 stops the timer, so the looping sound is started only once
                    // per launch.
                    f04SoundtrackTimer = -1;
                }
            }
        }
    }
}
