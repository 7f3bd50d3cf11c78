/*
 * Coroutine state machines that end the coin-picking feature, built on Boo generator classes whose
 * enumerators each keep a back-reference to the owning feature1 component. OpenCoinsGenerator
 * fades every unpicked coin, blinks the free-games win text, hands off to
 * transscript.feature_to_free1 and then hides the feature's renderers. AllOpenGenerator reads
 * coinsum and symb0picked, and in some cases waits 0.2 s and then starts owner.opencoins() as a
 * separate coroutine. Each MoveNext call runs one step and records the next step in _state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class feature1 : MonoBehaviour
{
	[Serializable]
	internal sealed class OpenCoinsGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Every step reads and writes this feature1 instance, so all state is shared with the
		/// component rather than held in the enumerator.
		/// </summary>
		internal feature1 owner;

		public OpenCoinsGenerator(feature1 self_)
		{
			owner = self_;
		}

		/// <summary>
		/// Each call returns a new enumerator starting in the default state, so a second
		/// enumeration replays the whole sequence from the coin fades.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new OpenCoinsEnumerator(owner);
		}

		[Serializable]
		internal sealed class OpenCoinsEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal feature1 owner;

			public OpenCoinsEnumerator(feature1 self_)
			{
				owner = self_;
			}
			
			/// <summary>
			/// Timeline from the first call: text 0.75 s, blank 0.25 s, text 0.75 s, blank 0.25 s,
			/// text 0.75 s, farewell 1 s, then hide, 3.75 s in all.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					// State 1 is the finished state: once reached, every later call returns false.
					case 1:
					{
						return false;
					}
					case 2:
					{
						owner.Guiinfo.text = string.Empty;
						return Yield(3, new WaitForSeconds(0.25f));
					}
					case 3:
					{
						// op_Addition concatenates strings, so with freegames = 10 the text is
						// youwinstrg, then "10", a line break, then freegamesstrg.
						owner.Guiinfo.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(owner.youwinstrg, init.freegames.ToString()), "\n"), owner.freegamesstrg);
						return Yield(4, new WaitForSeconds(0.75f));
					}
					case 4:
					{
						owner.Guiinfo.text = string.Empty;
						return Yield(5, new WaitForSeconds(0.25f));
					}
					case 5:
					{
						owner.Guiinfo.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(owner.youwinstrg, init.freegames.ToString()), "\n"), owner.freegamesstrg);
						return Yield(6, new WaitForSeconds(0.75f));
					}
					case 6:
					{
						owner.Guiinfo.text = owner.byebyestrg;
						// feature_to_free1 starts as its own coroutine and runs alongside this one
						// during the 1 s wait.
						owner.StartCoroutine_Auto(owner.transscript.feature_to_free1());
						return Yield(7, new WaitForSeconds(1f));
					}
					case 7:
					{
						// Hiding every feature object comes last, after the hand-off has begun and
						// its 1 s wait has passed.
						owner.Guiinfo.renderer.enabled = false;
						owner.Guifreegames.renderer.enabled = false;
						owner.Guifreegameshead.renderer.enabled = false;
						owner.bgpick1.renderer.enabled = false;
						owner.bgpick2.renderer.enabled = false;
						owner.bgpick3.renderer.enabled = false;
						owner.bgpick4.renderer.enabled = false;
						owner.bgpick5.renderer.enabled = false;
						owner.bgpick6.renderer.enabled = false;
						owner.bgpick7.renderer.enabled = false;
						owner.bgpick8.renderer.enabled = false;
						owner.bgpick9.renderer.enabled = false;
						owner.bgpick10.renderer.enabled = false;
						owner.bgpick11.renderer.enabled = false;
						owner.bgpick12.renderer.enabled = false;
						owner.fgpick1.renderer.enabled = false;
						owner.fgpick2.renderer.enabled = false;
						owner.fgpick3.renderer.enabled = false;
						owner.fgpick4.renderer.enabled = false;
						owner.fgpick5.renderer.enabled = false;
						owner.fgpick6.renderer.enabled = false;
						owner.fgpick7.renderer.enabled = false;
						owner.fgpick8.renderer.enabled = false;
						owner.fgpick9.renderer.enabled = false;
						owner.fgpick10.renderer.enabled = false;
						owner.fgpick11.renderer.enabled = false;
						owner.fgpick12.renderer.enabled = false;
						owner.bgfeature.renderer.enabled = false;
						owner.item1descr.renderer.enabled = false;
						owner.item1multipl.renderer.enabled = false;
						owner.item1icon.renderer.enabled = false;
						owner.item2descr.renderer.enabled = false;
						owner.item2multipl.renderer.enabled = false;
						owner.item2icon.renderer.enabled = false;
						owner.item3descr.renderer.enabled = false;
						owner.item3multipl.renderer.enabled = false;
						owner.item3icon.renderer.enabled = false;
						owner.item4descr.renderer.enabled = false;
						owner.item4multipl.renderer.enabled = false;
						owner.item4icon.renderer.enabled = false;
						owner.item5descr.renderer.enabled = false;
						owner.item5multipl.renderer.enabled = false;
						owner.item5icon.renderer.enabled = false;
						owner.item6descr.renderer.enabled = false;
						owner.item6multipl.renderer.enabled = false;
						owner.item6icon.renderer.enabled = false;
						// Moving to state 1 makes later calls return false without re-running the
						// hide step.
						YieldDefault(1);
						return false;
					}
					default:
					{
						// A picked value of 0 marks an unpicked coin; only those get a fade
						// coroutine, and picked coins are left as they are.
						if (owner.coin1picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin1fade());
						}
						if (owner.coin2picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin2fade());
						}
						if (owner.coin3picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin3fade());
						}
						if (owner.coin4picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin4fade());
						}
						if (owner.coin5picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin5fade());
						}
						if (owner.coin6picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin6fade());
						}
						if (owner.coin7picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin7fade());
						}
						if (owner.coin8picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin8fade());
						}
						if (owner.coin9picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin9fade());
						}
						if (owner.coin10picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin10fade());
						}
						if (owner.coin11picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin11fade());
						}
						if (owner.coin12picked == 0)
						{
							owner.StartCoroutine_Auto(owner.coin12fade());
						}
						owner.Guiinfo.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(owner.youwinstrg, init.freegames.ToString()), "\n"), owner.freegamesstrg);
						// freegames is read fresh at each text step, so a change during the waits
						// shows up on the next blink.
						return Yield(2, new WaitForSeconds(0.75f));
					}
				}
			}
		}
	}

	[Serializable]
	internal sealed class AllOpenGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal feature1 owner;

		public AllOpenGenerator(feature1 self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new AllOpenEnumerator(owner);
		}

		[Serializable]
		internal sealed class AllOpenEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal feature1 owner;

			public AllOpenEnumerator(feature1 self_)
			{
				owner = self_;
			}
			
			/// <summary>
			/// All paths end in state 1, so after the last step further calls return false.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
					{
						return false;
					}
					case 2:
					{
						owner.StartCoroutine_Auto(owner.opencoins());
						// The break falls into the coinsum == 0 check below, which runs again
						// after the 0.2 s wait.
						break;
					}
					case 3:
					{
						owner.StartCoroutine_Auto(owner.opencoins());
						YieldDefault(1);
						return false;
					}
					default:
					{
						// Both tests are made before the wait. Example: coinsum 1 with symb0picked
						// 0 waits 0.2 s, then starts opencoins; coinsum 1 with symb0picked 1 skips
						// to the check below and ends.
						if (owner.coinsum == 1 && owner.symb0picked == 0)
						{
							return Yield(2, new WaitForSeconds(0.2f));
						}
						break;
					}
				}
				// Reached from the default state when the first test fails, or from state 2; a
				// zero count waits 0.2 s, then state 3 starts opencoins.
				if (owner.coinsum == 0)
				{
					return Yield(3, new WaitForSeconds(0.2f));
				}
				// Any other coinsum, such as 2, ends without starting opencoins.
				YieldDefault(1);
				return false;
			}
		}
	}
}
