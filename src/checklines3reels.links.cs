// Joins the pieces of checklines3reels: the names under which the pieces call their owner.
public partial class checklines3reels
{
	// lineanimation (.4) calls its own component ele.
	internal checklines3reels ele { get { return this; } }

	internal sealed partial class Checkline01Generator
	{
		internal sealed partial class Checkline01Enumerator
		{
			// The line check in .6 calls the generator's owner end.
			internal checklines3reels end { get { return owner; } }
		}
	}
}
