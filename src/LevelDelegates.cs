using System;
using System.IO;

/// <summary>
/// A level's entry points, by level id, and the version its save data has.
/// </summary>
public class LevelDelegates
{
	public Action init;
	public Action<InteractionEventType> processEvent;
	public Action<BinaryReader> load;
	public Action<BinaryWriter> save;
	public int saveVersion;

	public LevelDelegates(Action init, Action<InteractionEventType> processEvent, Action<BinaryReader> load, Action<BinaryWriter> save, int saveVersion)
	{
		this.init = init;
		this.processEvent = processEvent;
		this.load = load;
		this.save = save;
		this.saveVersion = saveVersion;
	}
}
