/*
 * Serializable enum with two blend choices: Screen is zero, Add one.
 */
using System;
[Serializable]
public enum ShaftsScreenBlendMode {
	Screen,
	Add,
}
