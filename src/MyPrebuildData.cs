/*
 * Wraps a prebuild record and lets it be stored as comma-separated text. The text constructor
 * reads the same ten fields, in the same order, that GetAssemblerData writes. posSetNum turns the
 * position into a single number key.
 */
using System;
using System.Globalization;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using Debug = UnityEngine.Debug;
using System.Runtime.Remoting;

public class MyPrebuildData {
	public PrebuildData pd;
	public BeltComponent belt;
	public bool isBelt;
	public bool isInserter;

	/// <summary>
	/// Type 1 marks an inserter and type 2 a belt; any other value leaves both flags false.
	/// </summary>
	public MyPrebuildData(PrebuildData prebuild, int type) {
		this.pd = prebuild;
		Init();
		switch (type) {
		case 1:
			this.isInserter = true;
			break;
		case 2:
			this.isBelt = true;
			break;
		}
	}
	/// <summary>
	/// Only type 0 parses anything. If a field fails to parse, the error is logged and the fields
	/// set before it stay set.
	/// </summary>
	public MyPrebuildData(string data, int type) {
		Init();
		try {
			if (type == 0) {
				pd = new PrebuildData();
				string[] myCsv = data.Split(',');
				pd.protoId = short.Parse(myCsv[0]);
				pd.modelIndex = short.Parse(myCsv[1]);
				// Invariant culture matches GetAssemblerData, so "1.5" reads back the same in any
				// locale.
				pd.pos = new Vector3(float.Parse(myCsv[2], CultureInfo.InvariantCulture), float.Parse(myCsv[3], CultureInfo.InvariantCulture), float.Parse(myCsv[4], CultureInfo.InvariantCulture));
				pd.pos2 = Vector3.zero;
				pd.rot = new Quaternion(float.Parse(myCsv[5], CultureInfo.InvariantCulture), float.Parse(myCsv[6], CultureInfo.InvariantCulture), float.Parse(myCsv[7], CultureInfo.InvariantCulture), float.Parse(myCsv[8], CultureInfo.InvariantCulture));
				pd.rot2 = Quaternion.identity;
				pd.recipeId = int.Parse(myCsv[9]);
			}
		} catch (Exception e) {
			Debug.LogError("DataParseError");
			Debug.LogError(e.Message);
		}
	}

	public int protoId{
		get {return this.pd.protoId;}
	}

	/// <summary>
	/// pos2 and rot2 are not written, so a round trip restores them as zero and identity.
	/// </summary>
	public string GetAssemblerData() {
		return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", pd.protoId, pd.modelIndex, pd.pos.x, pd.pos.y, pd.pos.z, pd.rot.x, pd.rot.y, pd.rot.z, pd.rot.w, pd.recipeId);
	}

	public long posSetNum{
		get {
			// The cast truncates toward zero, so 12.37 gives 123 and -0.05 gives 0.
			long x = (int)(pd.pos.x * 10.0F);
			long y = (int)(pd.pos.y * 10.0F);
			long z = (int)(pd.pos.z * 10.0F);
			// Five digits a field, in tenths: distinct keys within 5000 of the origin.
			return x * 10000000000 + y * 100000 + z;
		}
	}

	public void Init(){
		this.isBelt = false;
		this.isInserter = false;
	}
}
