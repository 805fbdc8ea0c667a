/*
 * Reacts to the ball entering this trigger and to round resets. When an object named "Ball_AI"
 * enters, the whatisthis tag decides the effect. Bonus tags change values on gp and shrink this
 * object away. Target tags set one flag on s2, according to the game mode read from the
 * PlayerPrefs key "GameMode". In TimeAttack, gp.timeAttackHitDetected acts as a latch so only the
 * first target entered is recorded. goalenable shows and spins a target given by the caller, and
 * resetGoalHandler_ clears the flags, the latch and the shown texture so the next shot can set
 * them again.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class goalHandler_ : MonoBehaviour
{
    /// <summary>
    /// Hidden in Arcade and DontMiss by resetGoalHandler_; nothing in this class shows it.
    /// </summary>
    public GameObject thisTexture;
    public GoalDetermine g;
    public GameObject ball;
    /// <summary>
    /// Tag compared as an exact, case-sensitive string in OnTriggerEnter to pick the effect; an
    /// unrecognised value makes a ball entry do nothing.
    /// </summary>
    public string whatisthis;
    public GameplayManager gp;
    public SoundHandler_ s;
    public SimpleSoundLogic s2;

    void Start()
    {
        
    }
    /// <summary>
    /// Runs for each collider that enters this trigger, and anything not named exactly "Ball_AI" is
    /// ignored. The bonus checks below run in every game mode, while the target flags further down
    /// depend on the saved mode.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Ball_AI")
        {
            // The multiplier is replaced, not stacked: taking a 2x bonus and then a 3x bonus
            // leaves gp.bonusMultiplier at 3, while gp.takenBonus counts both. The label passed to
            // bonusGained matches the multiplier.
            if (whatisthis=="bonusTarget2x")
            {
                gp.bonusMultiplier = 2;
                gp.takenBonus++;
                // Shrinks this target to zero scale over a quarter second at constant speed; the
                // object stays active and only its scale changes.
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.bonusGained("2x");
            }
            if (whatisthis == "bonusTarget3x")
            {
                gp.bonusMultiplier = 3;
                gp.takenBonus++;
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.bonusGained("3x");
            }
            if (whatisthis == "bonusTarget4x")
            {
                gp.bonusMultiplier = 4;
                gp.takenBonus++;
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.bonusGained("4x");
            }
            if (whatisthis == "bonusTarget5x")
            {
                gp.bonusMultiplier = 5;
                gp.takenBonus++;
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.bonusGained("5x");
            }
            if (whatisthis == "bonusTarget10x")
            {
                gp.bonusMultiplier = 10;
                gp.takenBonus++;
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.bonusGained("10x");
            }
            //-------
            if (whatisthis == "bonusTargetExtraBall")
            {
                // Adds one ball and shows the new count, so 3 becomes "4". The text is snapped to
                // 2.4 times its size and then scaled back to normal over half a second, so the
                // change pops.
                gp.myCurrentBallCount = gp.myCurrentBallCount + 1;
                gp.takenBonus++;
                gp.updateLeftTimeColor();
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.ArcadeleftBallCountTextObj.GetComponent<Text>().text ="" + gp.myCurrentBallCount;
                gp.ArcadeleftBallCountTextObj.transform.DOScale(2.4f, 0);
                gp.ArcadeleftBallCountTextObj.transform.DOScale(1f, 0.5f);
                gp.bonusGained("BALL");
            }
            if (whatisthis == "bonusTargetExtraTime")
            {
                // Adds two to the time, so 7 becomes 9, and refreshes the TimeAttack counter with
                // the same pop animation as the ball count.
                gp.myCurrentTime = gp.myCurrentTime + 2;
                gp.takenBonus++;
                gp.updateLeftTimeColor();
                this.transform.DOScale(0, 0.25f).SetEase(Ease.Linear);
                gp.TimeAttackleftTimeCountTextObj.GetComponent<Text>().text ="" + gp.myCurrentTime;
                gp.TimeAttackleftTimeCountTextObj.transform.DOScale(2.4f, 0);
                gp.TimeAttackleftTimeCountTextObj.transform.DOScale(1f, 0.5f);
                gp.bonusGained("TIME");
            }
            //--------------------------------conditions until here 


            if (PlayerPrefs.GetString("GameMode") == "Arcade")
            {
                // In Arcade each of the five target names sets its own flag and clears the other
                // four, so at most one stays true. Any other tag, bonus tags included, leaves the
                // flags as they were.
                if (whatisthis == "t60")
                {
                    s2.ist60Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "l90")
                {
                    s2.isl90Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                }
                else if (whatisthis == "l30")
                {
                    s2.isl30Goal = true;
                    s2.isr30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "r90")
                {
                    s2.isr90Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "r30")
                {
                    s2.isr30Goal = true;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
            }
            
			// Only the first target entered counts: it sets gp.timeAttackHitDetected, and every
			// later entry fails the check until resetGoalHandler_ clears it. If the ball passes
			// through the 30 target and then the 60 target, only the 30 flag is set.
			if (PlayerPrefs.GetString("GameMode") == "TimeAttack") {
				if (whatisthis == "TimeAttack30Target" && !gp.timeAttackHitDetected) {
                    s2.isTimeAttack30Goal = true;
                    s2.isTimeAttack60Goal = false;
                    s2.isTimeAttack90Goal = false;
                    gp.timeAttackHitDetected = true;
				} else if (whatisthis == "TimeAttack60Target" && !gp.timeAttackHitDetected) {
                    s2.isTimeAttack30Goal = false;
                    s2.isTimeAttack60Goal = true;
                    s2.isTimeAttack90Goal = false;
                    gp.timeAttackHitDetected = true;
				} else if (whatisthis == "TimeAttack90Target" && !gp.timeAttackHitDetected) {
                    s2.isTimeAttack30Goal = false;
                    s2.isTimeAttack60Goal = false;
                    s2.isTimeAttack90Goal = true;
                    gp.timeAttackHitDetected = true;
				}
			}
			
            // DontMiss uses the same five-way mapping as Arcade with no latch, so the last target
            // entered before a reset wins.
            if (PlayerPrefs.GetString("GameMode") == "DontMiss")
            {
                if (whatisthis == "t60")
                {
                    s2.ist60Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "l90")
                {
                    s2.isl90Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                }
                else if (whatisthis == "l30")
                {
                    s2.isl30Goal = true;
                    s2.isr30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "r90")
                {
                    s2.isr90Goal = true;
                    s2.isr30Goal = false;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isl90Goal = false;
                }
                else if (whatisthis == "r30")
                {
                    s2.isr30Goal = true;
                    s2.isl30Goal = false;
                    s2.ist60Goal = false;
                    s2.isr90Goal = false;
                    s2.isl90Goal = false;
                }
            }            
        }
    }
    /// <summary>
    /// Activates obj and, in Arcade and DontMiss, turns it almost a full revolution over 0.7
    /// seconds, added in world space. "t60" turns around X, and the left and right names turn
    /// around Y, with the left ones eased in and out. TimeAttack only activates obj, and Crossbar
    /// or any other mode leaves it as it is. The name parameter selects the spin, not whatisthis.
    /// </summary>
    public void goalenable(string name,GameObject obj)
    {
        if (PlayerPrefs.GetString("GameMode") == "Arcade")
        {
            obj.gameObject.SetActive(true);
            float durationDOTween = 0.7f;
            if (name == "t60")
            {
                obj.transform.DORotate(new Vector3(359.9f, 0, 0), durationDOTween, RotateMode.WorldAxisAdd);
            }
            else if (name == "l90" || name == "l30")
            {
                obj.transform.DORotate(new Vector3(0, 359.9f, 0), durationDOTween, RotateMode.WorldAxisAdd).SetEase(Ease.InOutSine);

            }
            else if (name == "r90" || name == "r30")
            {
                obj.transform.DORotate(new Vector3(0, 359.9f, 0), durationDOTween, RotateMode.WorldAxisAdd);
            }
        }
        else if (PlayerPrefs.GetString("GameMode") == "TimeAttack")
        {
            obj.gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetString("GameMode") == "DontMiss")
        {
            obj.gameObject.SetActive(true);
            float durationDOTween = 0.7f;
            if (name == "t60")
            {
                obj.transform.DORotate(new Vector3(359.9f, 0, 0), durationDOTween, RotateMode.WorldAxisAdd);
            }
            else if (name == "l90" || name == "l30")
            {
                obj.transform.DORotate(new Vector3(0, 359.9f, 0), durationDOTween, RotateMode.WorldAxisAdd).SetEase(Ease.InOutSine);

            }
            else if (name == "r90" || name == "r30")
            {
                obj.transform.DORotate(new Vector3(0, 359.9f, 0), durationDOTween, RotateMode.WorldAxisAdd);
            }
        }
        else if (PlayerPrefs.GetString("GameMode") == "Crossbar")
        {
            
        }
    }
    /// <summary>
    /// Clears the target state for the saved mode. Arcade and DontMiss hide thisTexture and clear
    /// all five target flags, while Crossbar clears only its own flag.
    /// </summary>
    public void resetGoalHandler_()
    {
        if (PlayerPrefs.GetString("GameMode") == "Arcade")
        {
            thisTexture.SetActive(false);
            s2.isr30Goal = false;
            s2.isl30Goal = false;
            s2.ist60Goal = false;
            s2.isr90Goal = false;
            s2.isl90Goal = false;
        }
        if (PlayerPrefs.GetString("GameMode") == "TimeAttack")
        {
            s2.isTimeAttack30Goal = false;
            s2.isTimeAttack60Goal = false;
            s2.isTimeAttack90Goal = false;
            // Releasing the latch lets the next TimeAttack shot record a target again.
            gp.timeAttackHitDetected = false;
            // Hides the first child of this object's parent, so in TimeAttack this object needs a
            // parent with at least one child.
            this.gameObject.transform.parent.gameObject.transform.GetChild(0).gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("GameMode") == "DontMiss")
        {
            thisTexture.SetActive(false);
            s2.isr30Goal = false;
            s2.isl30Goal = false;
            s2.ist60Goal = false;
            s2.isr90Goal = false;
            s2.isl90Goal = false;
        }
        if (PlayerPrefs.GetString("GameMode") == "Crossbar")
        {
            s2.isCrossbarGoal = false;
        }
    }
}
