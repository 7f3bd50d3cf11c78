/// <summary>
/// Runs three short chase animations on rows of lamp objects by switching each lamp's renderer
/// material between light_on and light_off. Each coroutine lights a pair of lamps, waits 0.03
/// seconds, turns that pair off and then lights the next pair one step further out, so a single lit
/// pair sweeps from the middle of a row to its ends. All lamps in all three rows share the same two
/// materials. Start, Update and Main do nothing, so a sweep runs only when one of the coroutines is
/// passed to StartCoroutine. Each lamp field that a sweep reaches must be assigned, or that step
/// fails on a null reference.
/// </summary>
[System.Serializable]
public class lightani : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Material given to a lamp while it is lit. Every coroutine assigns this one shared asset.
    /// </summary>
    public UnityEngine.Material light_on;
    /// <summary>
    /// Material given back to each lamp after its 0.03-second step. Every lamp a sweep touches ends
    /// with this material, so a sweep that finishes leaves its row dark.
    /// </summary>
    public UnityEngine.Material light_off;

    /// <summary>
    /// Credit lamps 02 to 11 and 19 to 28. ani_credit pairs them from the inside out, 11 with 19,
    /// 10 with 20, down to 02 with 28, and the two indexes in each pair always add up to 30.
    /// </summary>
    public UnityEngine.GameObject cred_light02;
    public UnityEngine.GameObject cred_light03;
    public UnityEngine.GameObject cred_light04;
    public UnityEngine.GameObject cred_light05;
    public UnityEngine.GameObject cred_light06;
    public UnityEngine.GameObject cred_light07;
    public UnityEngine.GameObject cred_light08;
    public UnityEngine.GameObject cred_light09;
    public UnityEngine.GameObject cred_light10;
    public UnityEngine.GameObject cred_light11;

    public UnityEngine.GameObject cred_light19;
    public UnityEngine.GameObject cred_light20;
    public UnityEngine.GameObject cred_light21;
    public UnityEngine.GameObject cred_light22;
    public UnityEngine.GameObject cred_light23;
    public UnityEngine.GameObject cred_light24;
    public UnityEngine.GameObject cred_light25;
    public UnityEngine.GameObject cred_light26;
    public UnityEngine.GameObject cred_light27;
    public UnityEngine.GameObject cred_light28;

	/// <summary>
	/// Jackpot lamps 02 to 28. ani_jackpot lights 15 by itself, then pairs 14 with 16, 13 with 17,
	/// and so on out to 02 with 28. Each pair adds up to 30, so the sweep is symmetric around lamp
	/// 15.
	/// </summary>
	public UnityEngine.GameObject jackpot_light02;
	public UnityEngine.GameObject jackpot_light03;
	public UnityEngine.GameObject jackpot_light04;
	public UnityEngine.GameObject jackpot_light05;
	public UnityEngine.GameObject jackpot_light06;
	public UnityEngine.GameObject jackpot_light07;
	public UnityEngine.GameObject jackpot_light08;
	public UnityEngine.GameObject jackpot_light09;
	public UnityEngine.GameObject jackpot_light10;
	public UnityEngine.GameObject jackpot_light11;

	public UnityEngine.GameObject jackpot_light12;
	public UnityEngine.GameObject jackpot_light13;
	public UnityEngine.GameObject jackpot_light14;
	public UnityEngine.GameObject jackpot_light15;
	public UnityEngine.GameObject jackpot_light16;
	public UnityEngine.GameObject jackpot_light17;
	public UnityEngine.GameObject jackpot_light18;
	public UnityEngine.GameObject jackpot_light19;
	public UnityEngine.GameObject jackpot_light20;
	public UnityEngine.GameObject jackpot_light21;

	public UnityEngine.GameObject jackpot_light22;
	public UnityEngine.GameObject jackpot_light23;
	public UnityEngine.GameObject jackpot_light24;
	public UnityEngine.GameObject jackpot_light25;
	public UnityEngine.GameObject jackpot_light26;
	public UnityEngine.GameObject jackpot_light27;
	public UnityEngine.GameObject jackpot_light28;

    /// <summary>
    /// Level lamps 04 to 26, centred on 15. ani_level uses the same centre-out pairing as the
    /// jackpot row but stops at 04 with 26, two steps short of the jackpot row.
    /// </summary>
    public UnityEngine.GameObject level_light04;
    public UnityEngine.GameObject level_light05;
    public UnityEngine.GameObject level_light06;
    public UnityEngine.GameObject level_light07;
    public UnityEngine.GameObject level_light08;
    public UnityEngine.GameObject level_light09;
    public UnityEngine.GameObject level_light10;
    public UnityEngine.GameObject level_light11;
    public UnityEngine.GameObject level_light12;
    public UnityEngine.GameObject level_light13;

    public UnityEngine.GameObject level_light14;
    public UnityEngine.GameObject level_light15;
    public UnityEngine.GameObject level_light16;
    public UnityEngine.GameObject level_light17;
    public UnityEngine.GameObject level_light18;
    public UnityEngine.GameObject level_light19;
    public UnityEngine.GameObject level_light20;
    public UnityEngine.GameObject level_light21;
    public UnityEngine.GameObject level_light22;
    public UnityEngine.GameObject level_light23;

    public UnityEngine.GameObject level_light24;
    public UnityEngine.GameObject level_light25;
    public UnityEngine.GameObject level_light26;

    /// <summary>
    /// Empty, like Update, so the script does no per-frame work. All visible changes happen inside
    /// the coroutines.
    /// </summary>
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Ten steps, each holding one pair lit for a single 0.03-second wait. The nominal length is 10
    /// × 0.03 = 0.3 seconds. WaitForSeconds resumes on the first frame after the time has passed,
    /// so the real length grows at low frame rates. Starting it again before a run finishes makes
    /// two sweeps write to the same lamps in turn.
    /// </summary>
    public virtual System.Collections.IEnumerator ani_credit()
    {
        // The first pair is the two innermost credit lamps, so the sweep moves outward toward 02
        // and 28.
        cred_light11.renderer.material = light_on;
        cred_light19.renderer.material = light_on;
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the sweep stalls with
        // this pair still lit.
        yield return new UnityEngine.WaitForSeconds(0.03f);
        // The pair is switched off before the next pair lights, so at most two credit lamps glow
        // at once. Without these lines each step would add to a growing lit trail.
        cred_light11.renderer.material = light_off;
        cred_light19.renderer.material = light_off;

        cred_light10.renderer.material = light_on;
        cred_light20.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light10.renderer.material = light_off;
        cred_light20.renderer.material = light_off;

        cred_light09.renderer.material = light_on;
        cred_light21.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light09.renderer.material = light_off;
        cred_light21.renderer.material = light_off;

        cred_light08.renderer.material = light_on;
        cred_light22.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light08.renderer.material = light_off;
        cred_light22.renderer.material = light_off;

        cred_light07.renderer.material = light_on;
        cred_light23.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light07.renderer.material = light_off;
        cred_light23.renderer.material = light_off;

        cred_light06.renderer.material = light_on;
        cred_light24.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light06.renderer.material = light_off;
        cred_light24.renderer.material = light_off;

        cred_light05.renderer.material = light_on;
        cred_light25.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light05.renderer.material = light_off;
        cred_light25.renderer.material = light_off;

        cred_light04.renderer.material = light_on;
        cred_light26.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light04.renderer.material = light_off;
        cred_light26.renderer.material = light_off;

        cred_light03.renderer.material = light_on;
        cred_light27.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        cred_light03.renderer.material = light_off;
        cred_light27.renderer.material = light_off;

        // The outermost pair, 02 and 28, is the last step.
        cred_light02.renderer.material = light_on;
        cred_light28.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        // After these assignments the coroutine ends. Each credit lamp it touched now holds
        // light_off.
        cred_light02.renderer.material = light_off;
        cred_light28.renderer.material = light_off;
    }

    /// <summary>
    /// Twelve steps: lamp 15 by itself, then eleven pairs from 14 with 16 out to 04 with 26. The
    /// nominal length is 12 × 0.03 = 0.36 seconds.
    /// </summary>
    public virtual System.Collections.IEnumerator ani_level()
    {
        // Lamp 15 is lit by itself because the only index that adds up to 30 with 15 is 15. The
        // first step therefore lights one lamp instead of two.
        level_light15.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light15.renderer.material = light_off;

        // From here on, every step lights one lamp on each side of the centre. The lower index
        // falls by one and the higher rises by one each time.
        level_light14.renderer.material = light_on;
        level_light16.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light14.renderer.material = light_off;
        level_light16.renderer.material = light_off;

        level_light13.renderer.material = light_on;
        level_light17.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light13.renderer.material = light_off;
        level_light17.renderer.material = light_off;

        level_light12.renderer.material = light_on;
        level_light18.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light12.renderer.material = light_off;
        level_light18.renderer.material = light_off;

        level_light11.renderer.material = light_on;
        level_light19.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light11.renderer.material = light_off;
        level_light19.renderer.material = light_off;

        level_light10.renderer.material = light_on;
        level_light20.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light10.renderer.material = light_off;
        level_light20.renderer.material = light_off;

        level_light09.renderer.material = light_on;
        level_light21.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light09.renderer.material = light_off;
        level_light21.renderer.material = light_off;

        level_light08.renderer.material = light_on;
        level_light22.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light08.renderer.material = light_off;
        level_light22.renderer.material = light_off;

        level_light07.renderer.material = light_on;
        level_light23.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light07.renderer.material = light_off;
        level_light23.renderer.material = light_off;

        level_light06.renderer.material = light_on;
        level_light24.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light06.renderer.material = light_off;
        level_light24.renderer.material = light_off;

        level_light05.renderer.material = light_on;
        level_light25.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        level_light05.renderer.material = light_off;
        level_light25.renderer.material = light_off;

        // Final pair, 04 and 26, the outermost level lamps.
        level_light04.renderer.material = light_on;
        level_light26.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        // These lines leave the whole level row dark when the coroutine finishes.
        level_light04.renderer.material = light_off;
        level_light26.renderer.material = light_off;
    }

    /// <summary>
    /// Fourteen steps: lamp 15 by itself, then thirteen pairs out to 02 with 28. The nominal length
    /// is 14 × 0.03 = 0.42 seconds, the longest of the three sweeps.
    /// </summary>
    public virtual System.Collections.IEnumerator ani_jackpot()
    {
        // The centre lamp shows alone for one wait, as in ani_level, before the pairs start.
        jackpot_light15.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light15.renderer.material = light_off;

        // The jackpot pairs follow the same order as the level pairs up to 04 with 26. After that
        // they add 03 with 27 and 02 with 28.
        jackpot_light14.renderer.material = light_on;
        jackpot_light16.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light14.renderer.material = light_off;
        jackpot_light16.renderer.material = light_off;

        jackpot_light13.renderer.material = light_on;
        jackpot_light17.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light13.renderer.material = light_off;
        jackpot_light17.renderer.material = light_off;

        jackpot_light12.renderer.material = light_on;
        jackpot_light18.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light12.renderer.material = light_off;
        jackpot_light18.renderer.material = light_off;

        jackpot_light11.renderer.material = light_on;
        jackpot_light19.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light11.renderer.material = light_off;
        jackpot_light19.renderer.material = light_off;

        jackpot_light10.renderer.material = light_on;
        jackpot_light20.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light10.renderer.material = light_off;
        jackpot_light20.renderer.material = light_off;

        jackpot_light09.renderer.material = light_on;
        jackpot_light21.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light09.renderer.material = light_off;
        jackpot_light21.renderer.material = light_off;

        jackpot_light08.renderer.material = light_on;
        jackpot_light22.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light08.renderer.material = light_off;
        jackpot_light22.renderer.material = light_off;

        jackpot_light07.renderer.material = light_on;
        jackpot_light23.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light07.renderer.material = light_off;
        jackpot_light23.renderer.material = light_off;

        jackpot_light06.renderer.material = light_on;
        jackpot_light24.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light06.renderer.material = light_off;
        jackpot_light24.renderer.material = light_off;

        jackpot_light05.renderer.material = light_on;
        jackpot_light25.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light05.renderer.material = light_off;
        jackpot_light25.renderer.material = light_off;

        jackpot_light04.renderer.material = light_on;
        jackpot_light26.renderer.material = light_on;
        // If ani_jackpot and ani_level start on the same frame, they stay in step up to here. Only
        // the jackpot row continues after this point.
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light04.renderer.material = light_off;
        jackpot_light26.renderer.material = light_off;

        jackpot_light03.renderer.material = light_on;
        jackpot_light27.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        jackpot_light03.renderer.material = light_off;
        jackpot_light27.renderer.material = light_off;

        // Final pair, 02 and 28, the outermost jackpot lamps.
        jackpot_light02.renderer.material = light_on;
        jackpot_light28.renderer.material = light_on;
        yield return new UnityEngine.WaitForSeconds(0.03f);
        // After these assignments each jackpot lamp the sweep touched holds light_off, and the
        // coroutine ends.
        jackpot_light02.renderer.material = light_off;
        jackpot_light28.renderer.material = light_off;
    }

    /// <summary>
    /// Empty. Nothing in this class calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
