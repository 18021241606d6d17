// The start: the engine's part, then the event that the rest of the game raises.
new CuebiqInit().SendMessage("Awake");
new TCManager().SendMessage("Start");
GlobalEvents.DispatchEvent("StartAgeDependentPlugins");
