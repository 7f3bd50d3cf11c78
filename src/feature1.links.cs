// Joins the pieces of feature1: the pick generator PickGenerator runs the coin-picking loop pickcoins.
using System.Collections;
using UnityEngine;

public partial class feature1
{
	internal sealed partial class PickGenerator
	{
		internal sealed partial class PickEnumerator
		{
			IEnumerator body;

			public override bool MoveNext()
			{
				if (body == null) body = owner.pickcoins();
				return body.MoveNext() && Yield(2, body.Current as WaitForSeconds);
			}
		}
	}
}
