/*
 * Checks the AudioDjStudio control's players: InitSoundSystem and what a second call returns,
 * loading and its SoundLoaded event, and the exact order of the play, pause, resume, done and
 * stopped events.
 */
using System.Collections.Generic;
using AudioDjStudio;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class AudioDjStudioTests
{
	[Fact]
	public void InitSoundSystemCreatesPlayersOnce()
	{
		Ui.Run(() =>
		{
			Dj dj = new Dj();
			using (Ui.Host(dj))
			{
				// InitSoundSystem returns the number of players it made, 2 here; a fresh player
				// reports PLAYER_IDLE until a sound is loaded.
				Assert.Equal(2, dj.InitSoundSystem(2, 0, 0, 0, 0));
				Assert.Equal(enumPlayerStatus.PLAYER_IDLE, dj.GetPlayerStatus(1));
				Assert.Equal((short)enumErrorCodes.ERR_ALREADY_INITIALIZED, dj.InitSoundSystem(2, 0, 0, 0, 0));
			}
		});
	}

	[Fact]
	public void LoadReadsTheDurationOrFailsOnAMissingFile()
	{
		Ui.Run(() =>
		{
			Dj dj = new Dj();
			using (Ui.Host(dj))
			{
				dj.InitSoundSystem(1, 0, 0, 0, 0);
				bool bLoaded = false;
				// SoundLoaded may arrive after LoadSound returns, so the flag is waited on. It is
				// set only when the event names player 0.
				dj.SoundLoaded += (s, e) => bLoaded = e.nPlayerIndex == 0;
				Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.LoadSound(0, Ui.Wav(1500)));
				Assert.True(Ui.WaitFor(() => bLoaded));
				Assert.Equal(1500, dj.GetSoundDuration(0));
				// A missing file fails at once with ERR_FILE_NOT_FOUND.
				Assert.Equal(enumErrorCodes.ERR_FILE_NOT_FOUND, dj.LoadSound(0, "/nonexistent/none.wav"));
			}
		});
	}

	[Fact]
	public void PlayPauseResumeStopAndEndOfSound()
	{
		Ui.Run(() =>
		{
			Dj dj = new Dj();
			using (Ui.Host(dj))
			{
				dj.InitSoundSystem(1, 0, 0, 0, 0);
				List<string> events = new List<string>();
				dj.SoundPlaying += (s, e) => events.Add("playing");
				dj.SoundPaused += (s, e) => events.Add("paused");
				dj.SoundStopped += (s, e) => events.Add("stopped");
				dj.SoundDone += (s, e) => events.Add("done");
				dj.LoadSound(0, Ui.Wav(400));

				Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.PlaySound(0));
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				dj.PauseSound(0);
				Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
				dj.ResumeSound(0);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				Assert.True(Ui.WaitFor(() => events.Contains("done")));
				// Pause and resume come right after play, well before the 400 ms sound ends. So
				// done follows the second playing, and reaching the end adds no stopped event.
				Assert.Equal(new[] { "playing", "paused", "playing", "done" }, events);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));

				dj.PlaySound(0);
				Ui.Pump(100);
				// After a short wait while playing, the position must have moved past 0.
				Assert.True(dj.GetCurrentPos(0) > 0);
				dj.StopSound(0);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
				Assert.True(Ui.WaitFor(() => events.Contains("stopped")));
			}
		});
	}
}
