/*
 * Coroutine bodies for the checklines5reels component, each written as a Boo generator class
 * paired with an enumerator that Unity steps through with MoveNext. Each enumerator holds the
 * owning component and reads or changes that component's fields directly. The delay routines wait
 * briefly and then start another coroutine on the owner. The win-light routine switches the light
 * to its normal material, waits, and restarts a blink coroutine while the shared blinkline counter
 * stays below 3.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class checklines5reels : MonoBehaviour
{
	/// <summary>
	/// Each GetEnumerator call creates a fresh enumerator bound to the same owner, so one routine
	/// object can be started more than once.
	/// </summary>
	[Serializable]
	internal sealed class BlinkWinLightOffRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels owner;

		public BlinkWinLightOffRoutine(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new checklines5reels.BlinkWinLightOffRoutine.BlinkWinLightOffEnumerator(owner);
		}

		[Serializable]
		internal sealed class BlinkWinLightOffEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels owner;

			public BlinkWinLightOffEnumerator(checklines5reels self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				// Any state other than 1 or 2, including the initial one, runs the first step.
				// Yield returns the wait and moves to state 2. After Unity waits 0.2 seconds,
				// state 2 runs, YieldDefault marks state 1, and returning false ends the
				// coroutine, so later calls stop at case 1.
				switch (_state) {
				case 1:
					return false;
				case 2:
					// blinkline lives on the owner and is never reset here. For example, from 0 it
					// becomes 1, then 2, and each of those restarts blinkwl01p2; the run that
					// reaches 3 starts nothing.
					owner.blinkline++;
					if (owner.blinkline < 3) {
						owner.StartCoroutine_Auto(owner.blinkwl01p2());
					}
					YieldDefault(1);
					return false;
				default:
					// The material changes as soon as the routine starts, before the 0.2 second
					// wait.
					owner.winlight.renderer.material = owner.wl_normMat;
					return Yield(2, new WaitForSeconds(0.2f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class PauseLineDelayRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels owner;

		public PauseLineDelayRoutine(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new checklines5reels.PauseLineDelayRoutine.PauseLineDelayEnumerator(owner);
		}

		[Serializable]
		internal sealed class PauseLineDelayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels owner;

			public PauseLineDelayEnumerator(checklines5reels self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state) {
				case 1:
					return false;
				case 2:
					// pause_line01 runs as its own coroutine, and this routine ends without
					// waiting for it to finish.
					owner.StartCoroutine_Auto(owner.pause_line01());
					YieldDefault(1);
					return false;
				default:
					// The first step only waits 0.1 seconds. The work happens in state 2 on the
					// next resume.
					return Yield(2, new WaitForSeconds(0.1f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class PauseLineRtlDelayRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels owner;

		public PauseLineRtlDelayRoutine(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new checklines5reels.PauseLineRtlDelayRoutine.PauseLineRtlDelayEnumerator(owner);
		}

		[Serializable]
		internal sealed class PauseLineRtlDelayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels owner;

			public PauseLineRtlDelayEnumerator(checklines5reels self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state) {
				case 1:
					return false;
				case 2:
					// This is the same pattern as PauseLineDelayEnumerator, but it starts
					// pause_line01rtl instead.
					owner.StartCoroutine_Auto(owner.pause_line01rtl());
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(0.1f));
				}
			}
		}
	}

	[Serializable]
	internal sealed partial class LineColorRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels owner;

		public LineColorRoutine(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new checklines5reels.LineColorRoutine.LineColorEnumerator(owner);
		}

		[Serializable]
		internal sealed partial class LineColorEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// The constructor does not set these twenty-five index and colour pairs. Each starts
			/// as 0 and as a Color with all four components zero until it is assigned.
			/// </summary>
			internal int index1;
			internal Color color1;
			internal int index2;
			internal Color color2;
			internal int index3;
			internal Color color3;
			internal int index4;
			internal Color color4;
			internal int index5;
			internal Color color5;
			internal int index6;
			internal Color color6;
			internal int index7;
			internal Color color7;
			internal int index8;
			internal Color color8;
			internal int index9;
			internal Color color9;
			internal int index10;
			internal Color color10;
			internal int index11;
			internal Color color11;
			internal int index12;
			internal Color color12;
			internal int index13;
			internal Color color13;
			internal int index14;
			internal Color color14;
			internal int index15;
			internal Color color15;
			internal int index16;
			internal Color color16;
			internal int index17;
			internal Color color17;
			internal int index18;
			internal Color color18;
			internal int index19;
			internal Color color19;
			internal int index20;
			internal Color color20;
			internal int index21;
			internal Color color21;
			internal int index22;
			internal Color color22;
			internal int index23;
			internal Color color23;
			internal int index24;
			internal Color color24;
			internal int index25;
			internal Color color25;
			/// <summary>
			/// owner is the only field the constructor sets, and it is the component whose fields
			/// and coroutines the enumerator uses.
			/// </summary>
			internal checklines5reels owner;

			public LineColorEnumerator(checklines5reels self_)
			{
				owner = self_;
			}
		}
	}
}
