// Stand-in for the native engine (see README): the AudioSoundRecorder control's types that the
// shared stand-in code (stubs/engine/AdjMmsShared) names.
global using Errors = AudioSoundRecorder.enumErrorCodes;
global using Msg = AudioSoundRecorder.AudioSoundRecorder.DjMessages;
global using ScaleUnits = AudioSoundRecorder.enumScaleUnits;
