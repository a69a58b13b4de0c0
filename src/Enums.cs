/*
 * Declares option enums for image effects. They cover bloom blending and HDR mode, depth-of-field
 * quality, resolution, blurriness and bokeh target, color correction, edge detection, lens flares,
 * tweak mode, and sun shaft blending and resolution.
 */
using System;
using UnityEngine;

[Serializable]
public enum BloomScreenBlendMode
{
	Screen,
	Add
}

[Serializable]
public enum HDRBloomMode
{
	Auto,
	On,
	Off
}

[Serializable]
public enum Dof34QualitySetting
{
	OnlyBackground = 1,
	/// <summary>
	/// Takes the value 2, following OnlyBackground = 1.
	/// </summary>
	BackgroundAndForeground
}

[Serializable]
public enum DofResolution
{
	/// <summary>
	/// High starts at 2, so Medium is 3 and Low is 4.
	/// </summary>
	High = 2,
	Medium,
	Low
}

[Serializable]
public enum DofBlurriness
{
	Low = 1,
	High = 2,
	VeryHigh = 4
}

[Serializable]
public enum BokehDestination
{
	/// <summary>
	/// The values act as bits: BackgroundAndForeground, 3, equals Background | Foreground.
	/// </summary>
	Background = 1,
	Foreground = 2,
	BackgroundAndForeground = 3
}

[Serializable]
public enum ColorCorrectionMode
{
	Simple,
	Advanced
}

[Serializable]
public enum EdgeDetectMode
{
	TriangleDepthNormals,
	RobertsCrossDepthNormals,
	SobelDepth,
	SobelDepthThin,
	TriangleLuminance
}

[Serializable]
public enum LensflareStyle34
{
	Ghosting,
	Anamorphic,
	Combined
}

[Serializable]
public enum TweakMode34
{
	Basic,
	Complex
}

[Serializable]
public enum ShaftsScreenBlendMode
{
	Screen,
	Add
}

[Serializable]
public enum SunShaftsResolution
{
	Low,
	Normal,
	High
}
