/*
 * Fills the attached UILabel once, at start, with the language text picked by indexNo, formatted
 * with chooseId.
 */
using UnityEngine;

namespace UI
{
    public class PvpIntroduceAward : MonoBehaviour
    {
        public int indexNo;             //语言库枚举索引

        public int chooseId;            //参数传递进来
        void Start()
        {
            //赋值描述文字
            gameObject.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(indexNo), chooseId);
        }
    }
}
