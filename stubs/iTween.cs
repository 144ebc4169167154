// Stand-in for the iTween animation library: no frames run here, so a punch only prints itself.
using System.Collections;
using UnityEngine;

public class iTween {
	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void PunchScale (GameObject target, Hashtable args) {
		Debug.Log("PunchScale " + target.name + " x=" + args["x"] + " y=" + args["y"]);
	}
}
