/*
 * A MonoBehaviour whose Start and Update are empty, adding no behaviour.
 */
using UI;
using UnityEngine;

public class UIOption : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
}
