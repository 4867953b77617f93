/*
 * Unit-tests the V3Ext vector helpers with hand-worked values, including signed angles on a plane
 * and the messages Dbg.Assert writes for zero vectors. The assembly attribute turns off parallel
 * runs for every test class, so the static scene state used by the other tests and the Console.Out
 * redirect here never overlap.
 */
using System;
using System.IO;
using OBDEZA;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class V3ExtTests
{
	// V1
	[Fact]
	public void ComponentHelpersGiveTheResultsTheirNamesState()
	{
		Vector3 v = new Vector3(1, 2, 3);
		V3Ext.ReplaceXY(ref v, 7, 8);
		Assert.True(v == new Vector3(7, 8, 3));
		Vector2 xz = new Vector2(4, 5);
		// ReplaceXZ2 puts xz.x into x and xz.y into z, so (7, 8, 3) becomes (4, 8, 5).
		V3Ext.ReplaceXZ2(ref v, ref xz);
		Assert.True(v == new Vector3(4, 8, 5));
		Assert.True(V3Ext.MultiplyComp(new Vector3(1, 2, 3), new Vector3(2, 3, 4)) == new Vector3(2, 6, 12));
		Assert.True(V3Ext.DivideComp(new Vector3(2, 6, 12), new Vector3(2, 3, 4)) == new Vector3(1, 2, 3));
		// The dot product is -5; AbsDot returns its magnitude.
		Assert.Equal(5f, V3Ext.AbsDot(new Vector3(1, 0, 0), new Vector3(-5, 1, 0)));
		// The round trip through 2D drops y: (1, 9, 2) comes back as (1, 0, 2).
		Assert.True(V3Ext.ToDir3D(V3Ext.ToDir2D(new Vector3(1, 9, 2))) == new Vector3(1, 0, 2));
	}

	// V1: an exact zero becomes +small, a tiny negative value -small, the rest stays.
	[Fact]
	public void FixZeroComponentKeepsTheSignOfWhatIsNearlyZero()
	{
		Vector3 fixedV = V3Ext.FixZeroComponent(new Vector3(0, -float.Epsilon, 2));
		Assert.True(fixedV == new Vector3(0.001f, -0.001f, 2));
	}

	// V1: the sign follows the cross product along the axis; opposite or vanishing projections.
	[Fact]
	public void AnglesOnAPlaneAreSignedAndBounded()
	{
		Vector3 right = new Vector3(1, 0, 0), forward = new Vector3(0, 0, 1), up = new Vector3(0, 1, 0);
		Assert.Equal(-90f, V3Ext.AngleDistOnPlane(right, forward, up), 3);
		// Flipping the axis flips the sign, and opposite vectors give -180 rather than +180.
		Assert.Equal(90f, V3Ext.AngleDistOnPlane(right, forward, new Vector3(0, -1, 0)), 3);
		Assert.Equal(-180f, V3Ext.AngleDistOnPlane(right, new Vector3(-1, 0, 0), up), 3);
		Assert.Equal(0f, V3Ext.AngleDistOnPlane(up, forward, up));
		Assert.Equal(45f, V3Ext.AngleWithPlaneProject(new Vector3(1, 1, 0), up), 3);
		Assert.Equal(0f, V3Ext.AngleWithPlaneProject(Vector3.zero, up));
		// A vector along the negative normal, (0, -2, 0), gives 90, not -90.
		Assert.Equal(90f, V3Ext.AngleWithPlaneProject(new Vector3(0, -2, 0), up));
		// (3, 7, 4) loses y, and (3, 4) is divided by its length 5.
		Vector2 dir = V3Ext.ToNormalDir2D(new Vector3(3, 7, 4));
		Assert.Equal(0.6f, dir.x, 5);
		Assert.Equal(0.8f, dir.y, 5);
		// A planar part of length 0.005 yields an x of exactly 0, not 1.
		Assert.Equal(0f, V3Ext.ToNormalDir2D(new Vector3(0.005f, 1, 0)).x);
	}

	// V1: a zero axis or normal is reported through Dbg.Assert.
	[Fact]
	public void ZeroAxisOrNormalIsReported()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// Dbg.Assert writes to Console.Out, so the output is captured here and restored in finally
		// even if a call throws.
		Console.SetOut(output);
		try
		{
			V3Ext.AngleDistOnPlane(new Vector3(1, 0, 0), new Vector3(0, 0, 1), Vector3.zero);
			V3Ext.AngleWithPlaneProject(new Vector3(1, 0, 0), Vector3.zero);
			V3Ext.AngleWithPlaneProject(new Vector3(1, 0, 0), new Vector3(0, 1, 0));
		}
		finally
		{
			Console.SetOut(console);
		}
		// There is one line for each zero vector; the valid normal in the third call adds nothing.
		Assert.Equal("V3Ext.AngleDistOnPlane: axis is zero vec\nV3Ext.AngleWithPlaneProject: normal is zero vec\n", output.ToString());
	}
}
