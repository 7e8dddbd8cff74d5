// Stand-in for 2D Toolkit's tk2dButton (the outside button library, not here): switched on or
// off. A blank one starts off; a tap (Engine.Tap) reaches the scene's script only while it is on.
using UnityEngine;

public class tk2dButton : Behaviour
{
	public tk2dButton ()
	{
		enabled = false;
	}
}
