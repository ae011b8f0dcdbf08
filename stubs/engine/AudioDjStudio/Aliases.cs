// Stand-in for the native engine (see README): the AudioDjStudio control's types that the shared
// stand-in code (stubs/engine/AdjMmsShared) names.
global using Errors = AudioDjStudio.enumErrorCodes;
global using Msg = AudioDjStudio.AudioDjStudio.DjMessages;
global using ScaleUnits = AudioDjStudio.enumScaleUnits;
