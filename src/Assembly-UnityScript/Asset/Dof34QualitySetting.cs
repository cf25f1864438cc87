/*
 * Two quality choices, numbered from 1.
 */
using System;
[Serializable]
public enum Dof34QualitySetting {
	OnlyBackground = 1,
	/// <summary>
	/// Implicitly takes the value 2.
	/// </summary>
	BackgroundAndForeground,
}
