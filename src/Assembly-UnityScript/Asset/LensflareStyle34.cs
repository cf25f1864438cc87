/*
 * Three lens flare styles, implicitly numbered 0, 1 and 2.
 */
using System;
[Serializable]
public enum LensflareStyle34 {
	Ghosting,
	Anamorphic,
	Combined,
}
