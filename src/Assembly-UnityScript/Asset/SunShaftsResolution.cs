/*
 * Serializable enum of three resolution choices: Low zero, Normal one, High two.
 */
using System;
[Serializable]
public enum SunShaftsResolution {
	Low,
	Normal,
	High,
}
