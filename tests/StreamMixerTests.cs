using StreamMixer;
using Xunit;

// 014's window and format dialog are 001's under other classes: the same checks serve both.
public class StreamMixerTests
{
	[Fact]
	public void EachFormatAndModeChosenIsSetOnTheRecorderAndShownAsThePath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
				AsioStreamMixerTests.FormatsAndModesReachTheRecorder(main);
		});
	}

	[Fact]
	public void RecordAndStopWriteTheFileAtTheChosenPath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
				AsioStreamMixerTests.RecordsIntoTheChosenPath(main);
		});
	}
}
