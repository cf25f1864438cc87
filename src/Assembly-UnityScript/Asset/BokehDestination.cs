/*
 * Bit-flag destinations whose values combine by bitwise OR.
 */
using System;
[Serializable]
public enum BokehDestination {
	Background = (1 << 0),
	Foreground = (1 << 1),
	/// <summary>
	/// Value 3, with both bits set.
	/// </summary>
	BackgroundAndForeground = (Background | Foreground),
}
