/*
 * Serializable enum of five detection choices, numbered zero through four in order.
 */
using System;
[Serializable]
public enum EdgeDetectMode {
	TriangleDepthNormals,
	RobertsCrossDepthNormals,
	SobelDepth,
	SobelDepthThin,
	TriangleLuminance,
}
