/*
 * Drives one button of the colour chooser. Each fixed step while locked it checks the unlock rule
 * for its currency (star count, silver or gold time attack counts, or ownership of SKU), and once
 * the rule is met it hides the lock, count and currency icon. It hands itself to MyMaster whenever
 * the stored TanColor matches and eases its scale toward the spring target set by ScaleTo. Taps
 * select an unlocked colour or open the purchase preview for a locked paid one.
 */
using UnityEngine;

public class TanColorButton : SceneObject 
{
    public string TanColor;
    public ChooseTanMaster MyMaster;

    public int UnlockCount;

    public tk2dSprite Lock;
    public tk2dSprite Currency;
    public tk2dTextMesh UnlockCountText;
    public enum UnlockCurrency
    {
        Stars,
        Rabbits,
        Turtles,
        Money
    };
    public UnlockCurrency MyUnlockCurrency;

    public string SKU;

    bool mUnlocked;
    bool mPriceSet;

    protected override void OnStart()
    {
        base.OnStart();
        UnlockCountText.text = UnlockCount.ToString();
		
		// The button shrinks toward 0.75 scale unless it is both unlocked and the stored colour;
		// in that case it is handed to the master instead.
		if (!mUnlocked || PlayerPrefs.GetString("TanColor") != TanColor) 
		{
			ScaleTo(.75f);
		}
		else if (PlayerPrefs.GetString("TanColor") == TanColor)
		{
			MyMaster.SwitchColor(this);
		}
    }

    Spring mSpring = new Spring();
	protected override void OnFixedUpdate()
	{
		base.OnFixedUpdate ();
		if (!mUnlocked) 
		{
			if (MyUnlockCurrency == UnlockCurrency.Stars && SaveManager.TheSave.GetStarCount() >= UnlockCount)
			{
				mUnlocked = true;
				
				Lock.gameObject.SetActive(false);
				UnlockCountText.gameObject.SetActive(false);
			}
			
			if (MyUnlockCurrency == UnlockCurrency.Rabbits && TimeAttackSorter.TheSorter.silverObtained >= UnlockCount)
			{
				mUnlocked = true;
				Lock.gameObject.SetActive(false);
				UnlockCountText.gameObject.SetActive(false);
			}
			
			if (MyUnlockCurrency == UnlockCurrency.Turtles && TimeAttackSorter.TheSorter.goldObtained >= UnlockCount)
			{
				mUnlocked = true;
				Lock.gameObject.SetActive(false);
				UnlockCountText.gameObject.SetActive(false);
			}
			
			// This block runs only while locked, so a paid unlock, once granted, is never taken
			// back.
			if (MyUnlockCurrency == UnlockCurrency.Money)
			{
				if (SaveManager.TheSave.OwnsPaidPiece(SKU))
				{
					mUnlocked = true;
					Lock.gameObject.SetActive(false);
					UnlockCountText.gameObject.SetActive(false);
				}
				else
				{
					mUnlocked = false;
				}
			}

            if (mUnlocked && Currency != null)
            {
                Currency.gameObject.SetActive(false);
            }
		}
		
		// Runs every fixed step, locked or not, so the master is told again on each step while
		// this colour is stored.
		if (PlayerPrefs.GetString("TanColor") == TanColor)
		{
			MyMaster.SwitchColor(this);
		}
		
		transform.localScale = mSpring.GetNextPosition(transform.localScale);
	}

    public override bool OnSingleTap(Gesture g)
    {
        if (mUnlocked)
        {
            MyMaster.SwitchColor(this);
        }

        // For a locked paid colour, stores the colour to preview and the SKU, then pushes the
        // purchase preview scene.
        if (!mUnlocked  && MyUnlockCurrency == UnlockCurrency.Money)
        {
            TanBase.TanSetToPreview = TanColor;
            BuyDialog.sku = SKU;
            SceneManager.Instance.PushSceneByName("PuzzlePiecePurchasePreview");
        }

        return true;
    }

    public void ScaleTo(float scaleTo)
    {
        // Z stays 1, so only x and y scale.
        mSpring.DesiredPosition = new Vector3(scaleTo, scaleTo, 1);
    }
}
