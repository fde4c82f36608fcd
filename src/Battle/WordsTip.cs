/*
 * Positions and plays a floating label or picture above a battle character, then hands the object
 * back to ObjectPoolManager after 1.5 seconds. SetText and SetNumber show the label and hide the
 * sprite, and ShowPicWord does the reverse. Each method lifts the object above the character's
 * locator by heght plus its own constant (40, 60 or 50) times the character's vertical scale. Each
 * then starts an animation, an Animator state for the label or the sprite's legacy animation for
 * the picture.
 */
using UnityEngine;

namespace Battle
{
    public class WordsTip : MonoBehaviour
    {
        public UIFont titleFont;

        public UIFont bloodAugmentFont;

        public UIFont bloodDamageFont;

        public Animator anim;

        public UILabel label;

        public UISprite sprite;

        public ShowType type;

        /// <summary>
        /// Animator state names handed to anim.Play. Each must match a state in anim's controller
        /// to be found.
        /// </summary>
        const string ANIM_BLOOD_DAMAGE = "bloodDamage";
        const string ANIM_ANGER_AUGMENT = "angerAugment";
        const string ANIM_BLOOD_AUGMENT = "bloodAugment";
        const string ANIM_BLUE_TIP = "Blue Txt Tip";
        const string ANIM_GREEN_TIP = "Green Txt Tip";
        const string ANIM_RED_TIP = "Red Txt Tip";
        const string ANIM_YELLOW_TIP = "Yellow Txt Tip";

        /// <summary>
        /// Public sprite names that callers can pass to ShowPicWord.
        /// </summary>
        public const string WORD_PIC_MW = "UI_wmz";
        public const string WORD_PIC_SD = "UI_shanbi";
        public const string WORD_PIC_CM = "UI_cm";
        public const string WORD_PIC_NGMS = "UI_ngms";
        public const string WORD_PIC_WGMS = "UI_wgms";
        public const string WORD_PIC_FT = "UI_fantan";

        public void SetText(string text, ShowType t, BattleCharactor bc)
        {
            this.label.gameObject.SetActive(true);
            sprite.gameObject.SetActive(false);
            this.transform.localScale = Vector3.one;

            Vector3 mPos = bc.locator;
            // Example: heght 100 with a y scale of 2 places the text 180 units above the locator.
            mPos.y += bc.heght + 40 * bc.transform.localScale.y;
            this.transform.localPosition = mPos;

            label.text = text;
            // Only DAMAGE and ANGER set a font. Every other type keeps whatever font the label
            // last had, which on a pooled object can come from an earlier use.
            switch (t)
            {
                case ShowType.DAMAGE:
                    label.font = bloodDamageFont;
                    anim.Play(ANIM_BLOOD_DAMAGE);
                    break;
                case ShowType.AUGMENT:
                    anim.Play(ANIM_BLOOD_AUGMENT);
                    break;
                case ShowType.ANGER:
                    label.font = titleFont;
                    anim.Play(ANIM_ANGER_AUGMENT);
                    break;
                case ShowType.BLUETIP:
                    anim.Play(ANIM_BLUE_TIP);
                    break;
                case ShowType.GREENTIP:
                    anim.Play(ANIM_GREEN_TIP);
                    break;
                case ShowType.REDTIP:
                    anim.Play(ANIM_RED_TIP);
                    break;
                case ShowType.YELLOWTIP:
                    anim.Play(ANIM_YELLOW_TIP);
                    break;
            }
            // The object stays up for 1.5 seconds before the pool takes it back, whatever
            // animation is playing.
            ObjectPoolManager.Unspawn(this.gameObject, 1.5f);
        }

        public void SetNumber(int num, bool isBig, bool isDec, BattleCharactor bc)
        {
            this.label.gameObject.SetActive(true);
            sprite.gameObject.SetActive(false);
            Vector3 mPos = bc.locator;
            mPos.y += bc.heght + 60 * bc.transform.localScale.y;
            this.transform.localPosition = mPos;

            // Big numbers are drawn at 1.5 times size in x and y; z stays 1.
            if (isBig)
            {
                this.transform.localScale = new Vector3(1.5f, 1.5f, 1.0f);
            }
            else
            {
                this.transform.localScale = Vector3.one;
            }

            // isDec picks damage (minus sign, damage font) or healing (plus sign, augment font).
            // num is printed as given, so -5 with isDec shows as "--5".
            if (!isDec)
            {
                label.text = "+" + num;
                label.font = bloodAugmentFont;
                anim.Play(ANIM_BLOOD_AUGMENT);
            }
            else
            {
                label.font = bloodDamageFont;
                label.text = "-" + num;
                anim.Play(ANIM_BLOOD_DAMAGE);
            }
            ObjectPoolManager.Unspawn(this.gameObject, 1.5f);
        }

        public void ShowPicWord(string name,BattleCharactor bc)
        {
            Vector3 mPos = bc.locator;
            mPos.y += bc.heght + 50 * bc.transform.localScale.y;
            // Unlike SetText and SetNumber, this method leaves localScale as the previous use set
            // it.
            this.transform.localPosition = mPos;
            this.label.gameObject.SetActive(false);
            sprite.gameObject.SetActive(true);
            sprite.spriteName = name;
            // MakePixelPerfect resizes the sprite to the chosen image's native size before it
            // animates.
            sprite.MakePixelPerfect();
            sprite.animation.Play();
            ObjectPoolManager.Unspawn(this.gameObject, 1.5f);
        }

        public enum ShowType
        {
            DAMAGE, AUGMENT, ANGER, BLUETIP, REDTIP, YELLOWTIP, GREENTIP
        };
    }
}
