using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void StartingALevelBindsItsSceneFliesInAndSetsTheNoteTexts()
	{
		Player player = Play.Start(2);
		player.Run("wait 2");
		Assert.Equal("camMain", CameraControls.getCurrentCamera().name);
		Assert.Same(LevelBase2.note1, CameraControls.notes[0]);
		Assert.Equal("1.", InGameUI.levelName.text);
		Assert.Equal(Localization.lookupInDictionary("level1Note2"), InGameUI.notesMenu[1].text.text);
		Assert.Equal("2/3", InGameUI.notesMenu[1].count.text);
		Assert.NotEmpty(LevelBase.openQuests);
	}
}
