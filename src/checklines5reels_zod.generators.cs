/*
 * Coroutine objects for the checklines5reels_zod behaviour, each written as a state machine over
 * Boo's generator base classes. A generator holds its owner and returns a new enumerator from each
 * GetEnumerator call. That enumerator's MoveNext switches on _state: the default state runs the
 * first step and yields a WaitForSeconds through Yield(2, ...), and the next call runs the
 * follow-up in state 2 and ends. The follow-ups change the owner's fields or start more owner
 * coroutines through StartCoroutine_Auto, so these objects share the owner's state instead of
 * keeping their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
// ReSharper disable RedundantUsingDirective
// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable FunctionRecursiveOnAllPaths
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantIfElseBlock
// ReSharper disable RedundantCast
// ReSharper disable RedundantAssignment
// ReSharper disable ArrangeThisQualifier
// ReSharper disable ConvertIfStatementToReturnStatement
// ReSharper disable RedundantBooleanExpression
// ReSharper disable RedundantExplicitArrayCreation
// ReSharper disable PossibleNullReferenceException
// ReSharper disable ConvertToConstant.Local

public partial class checklines5reels_zod : MonoBehaviour
{
	/// <summary>
	/// Generator object; each GetEnumerator call builds a new BlinkWinLightOffEnumerator, so every enumeration starts at
	/// the default state.
	/// </summary>
	[Serializable]
	internal sealed class BlinkWinLightOffRoutine : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Behaviour whose fields the enumerators read and change; it is handed to every enumerator
		/// this generator creates.
		/// </summary>
		internal checklines5reels_zod owner;

		public BlinkWinLightOffRoutine(checklines5reels_zod self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new BlinkWinLightOffEnumerator(owner);
		}

		[Serializable]
		internal sealed class BlinkWinLightOffEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels_zod owner;

			public BlinkWinLightOffEnumerator(checklines5reels_zod self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				// Any state other than 1 or 2, the initial one included, runs the first step.
				// State 2 comes after the delay, and state 1 means finished, so further MoveNext
				// calls return false.
				switch (_state)
				{
					default:
					{
						owner.winlight.renderer.material = owner.wl_normMat;
						// Yield records state 2 and makes the 0.2 second wait the current value,
						// so the coroutine scheduler resumes this object after that delay.
						bool a = Yield(2, new WaitForSeconds(0.2f));
						return a;
					}
					case 2:
						{
							owner.blinkline++;
							// blinkline counts blinks. From 0 it becomes 1 and blinkwl01p2 is
							// started, while from 2 it becomes 3 and nothing more is started.
							if (owner.blinkline < 3)
							owner.StartCoroutine_Auto(owner.blinkwl01p2());
							// State 1 marks the routine done, and returning false ends it for the
							// coroutine scheduler.
							YieldDefault(1);
							return false;
						}
					case 1:
						break;
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Waits 0.1 seconds and then starts pause_line01 on the owner. It follows the same two-state
	/// pattern as the blink routine but changes no owner fields.
	/// </summary>
	[Serializable]
	internal sealed class PauseLineDelayRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels_zod owner;

		public PauseLineDelayRoutine(checklines5reels_zod self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new PauseLineDelayEnumerator(owner);
		}

		[Serializable]
		internal sealed class PauseLineDelayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels_zod owner;

			public PauseLineDelayEnumerator(checklines5reels_zod self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						bool a = Yield(2, new WaitForSeconds(0.1f));
						return a;
					}
					case 2:
						{
							owner.StartCoroutine_Auto(owner.pause_line01());
							YieldDefault(1);
							return false;
						}
					case 1:
						break;
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Works like PauseLineDelayRoutine, except that the delayed call is pause_line01rtl.
	/// </summary>
	[Serializable]
	internal sealed class PauseLineRtlDelayRoutine : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels_zod owner;

		public PauseLineRtlDelayRoutine(checklines5reels_zod self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new PauseLineRtlDelayEnumerator(owner);
		}

		[Serializable]
		internal sealed class PauseLineRtlDelayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels_zod owner;

			public PauseLineRtlDelayEnumerator(checklines5reels_zod self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						bool a = Yield(2, new WaitForSeconds(0.1f));
						return a;
					}
					case 2:
						{
							owner.StartCoroutine_Auto(owner.pause_line01rtl());
							YieldDefault(1);
							return false;
						}
					case 1:
						break;
				}
				return false;
			}
		}
	}
	[Serializable]
	internal sealed partial class Checkline01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines5reels_zod owner;

		public Checkline01Generator(checklines5reels_zod self_)
		{
			owner = self_;
		}

		/// <summary>
		/// Because each call builds a fresh enumerator, a rerun of this generator never sees the
		/// state of an earlier run.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Checkline01Enumerator(owner);
		}

		[Serializable]
		internal sealed partial class Checkline01Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines5reels_zod owner;

			/// <summary>
			/// Only the owner is set here.
			/// </summary>
			public Checkline01Enumerator(checklines5reels_zod self_)
			{
				owner = self_;
			}
		}
	}
}
