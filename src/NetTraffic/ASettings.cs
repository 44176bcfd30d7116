using System;


namespace NetTraffic {
	// Base of the settings classes that can be reset and corrected after loading
	[Serializable]
	public abstract class ASettings {
		internal abstract void Reset();
		internal abstract void Correct(decimal versionOnInit);
	}
} // namespace
