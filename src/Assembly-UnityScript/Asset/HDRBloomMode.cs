/*
 * Serializable three-way switch: Auto is zero, so it is the default value.
 */
using System;
[Serializable]
public enum HDRBloomMode {
	Auto,
	On,
	Off,
}
