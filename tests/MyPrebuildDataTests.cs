/*
 * Xunit tests for MyPrebuildData, covering the comma-separated line it saves and reads back, how
 * the type argument marks inserters and belts, and the position key posSetNum. Prebuild builds the
 * game record each test wraps, and Line is its saved form at position (1.5, 2.5, 3.5).
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class MyPrebuildDataTests {
	/// <summary>
	/// Fields in order: protoId, modelIndex, pos x y z, rot x y z w, recipeId.
	/// </summary>
	const string Line = "2303,65,1.5,2.5,3.5,0,0,0,1,7";

	static PrebuildData Prebuild(Vector3 pos) {
		return new PrebuildData { protoId = 2303, modelIndex = 65, pos = pos, rot = Quaternion.identity, recipeId = 7 };
	}

	[Fact]
	public void SavesTenFieldsInAnyCulture() {
		MyPrebuildData data = new MyPrebuildData(Prebuild(new Vector3(1.5F, 2.5F, 3.5F)), 0);
		Assert.Equal(Line, data.GetAssemblerData());
		CultureInfo culture = CultureInfo.CurrentCulture;
		try {
			// German formatting uses a decimal comma, so an unchanged line shows the output
			// ignores the current culture.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			Assert.Equal(Line, data.GetAssemblerData());
		} finally {
			// Restored so later tests don't run under de-DE.
			CultureInfo.CurrentCulture = culture;
		}
	}

	[Fact]
	public void LoadsSavedLine() {
		PrebuildData pd = new MyPrebuildData(Line, 0).pd;
		Assert.Equal(Line, new MyPrebuildData(pd, 0).GetAssemblerData());
		Assert.Equal(Vector3.zero, pd.pos2);
		Assert.Equal(Quaternion.identity, pd.rot2);
	}

	[Fact]
	public void ShortLineFillsFieldsBeforeTheGap() {
		PrebuildData pd = new MyPrebuildData("2303,65,1.5", 0).pd;
		Assert.Equal(2303, pd.protoId);
		Assert.Equal(65, pd.modelIndex);
	}

	[Fact]
	public void WrapsInserterOrBelt() {
		MyPrebuildData inserter = new MyPrebuildData(Prebuild(Vector3.zero), 1);
		MyPrebuildData belt = new MyPrebuildData(Prebuild(Vector3.zero), 2);
		Assert.True(inserter.isInserter && !inserter.isBelt);
		Assert.True(belt.isBelt && !belt.isInserter);
		Assert.Equal(2303, belt.protoId);
	}

	[Fact]
	public void PositionKeyTruncatesToOneDecimal() {
		// Both y values fall to 12.3, so they share one key.
		Assert.Equal(12300000, new MyPrebuildData(Prebuild(new Vector3(0, 12.37F, 0)), 0).posSetNum);
		Assert.Equal(12300000, new MyPrebuildData(Prebuild(new Vector3(0, 12.39F, 0)), 0).posSetNum);
		Assert.NotEqual(new MyPrebuildData(Prebuild(new Vector3(200, 0, 0)), 0).posSetNum, new MyPrebuildData(Prebuild(new Vector3(200, 0, 1)), 0).posSetNum);
	}
}
