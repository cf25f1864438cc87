/*
 * Serializable two-value enum: Simple is zero and the default, Advanced one.
 */
using System;
[Serializable]
public enum ColorCorrectionMode {
	Simple,
	Advanced,
}
