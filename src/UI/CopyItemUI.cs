/*
 * Shows the markers for a stage entry according to a type number tp. Zero or less hides the boss
 * object and returns. Type 1 shows elite alone at the centre, type 2 shows elite and normal side
 * by side lower down, and type 3 shows elite centred with normal on the left and luck on the
 * right. All offsets are fixed local positions.
 */
using UnityEngine;

namespace UI
{
    public class CopyItemUI : MonoBehaviour
    {
        public GameObject boss;
        public GameObject elite;
        public GameObject normal;
        public GameObject luck;

        private Vector3 _normalCenter = new Vector3(0, -2f);

        private Vector3 _eliteLeft = new Vector3(-20f, 1f);
        private Vector3 _luckRight = new Vector3(20f, 1f);

        private Vector3 _bossDown = new Vector3(-11f, -1f);
        private Vector3 _normalDown = new Vector3(11f, -1f);

        public void Show(int tp)
        {
            // Only boss is hidden here. Elite, normal and luck keep whatever state an earlier call
            // gave them.
            if (tp <= 0)
            {
                boss.SetActive(false);
                return;
            }

            boss.SetActive(true);
            // Values above 3 show boss but leave the other three objects as they were.
            switch(tp)
            {
                case 1:
                    elite.SetActive(true);
                    elite.transform.localPosition = _normalCenter;
                    normal.SetActive(false);
                    luck.SetActive(false);
                    break;
                case 2:
                    elite.SetActive(true);
                    elite.transform.localPosition = _bossDown;
                    normal.SetActive(true);
                    normal.transform.localPosition = _normalDown;
                    luck.SetActive(false);
                    break;
                case 3:
                    elite.SetActive(true);
                    elite.transform.localPosition = _normalCenter;
                    normal.SetActive(true);
                    normal.transform.localPosition = _eliteLeft;
                    luck.SetActive(true);
                    luck.transform.localPosition = _luckRight;
                    break;
            }
        }
    }
}
