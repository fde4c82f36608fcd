/*
 * Loads a comma-separated table of numeric ids and texts from the UTF-8 resource "language" into a
 * static dictionary. GetText looks texts up by id and loads the table on first use, so Init need
 * not be called first.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class LanguageTools
{
    public static Dictionary<int, string> dicLanguageValues = null;

    public static void Init()
    {
        TextAsset ta = Resources.Load("language") as TextAsset;

        StringReader sr = new StringReader(Encoding.UTF8.GetString(ta.bytes));
        dicLanguageValues = new Dictionary<int, string>();
        char[] chars = new char[1] { ',' };

        while (true)
        {
            string one = sr.ReadLine();
            if (one == null)
            {
                break;
            }
            else if (one == string.Empty || one == " ")
            {
                continue;
            }
            // Because RemoveEmptyEntries drops empty fields, a text that contains a comma splits
            // into more than two parts and its line is rejected. For example, "5,Hi" gives
            // ["5","Hi"].
            string[] strs = one.Split(chars, System.StringSplitOptions.RemoveEmptyEntries);
            if (strs == null || strs.Length != 2)
            {
                Debug.LogError("CSV error. " + one);
                continue;
            }
            // A repeated id keeps its last text instead of throwing, and a non-numeric id makes
            // int.Parse throw.
            dicLanguageValues[int.Parse(strs[0])] = strs[1];
        }
    }

    public static string GetText(int id)
    {
        if (null == dicLanguageValues)
        {
            Init();
        }
        // An unknown id logs an error and yields an empty string, not null.
        if (!dicLanguageValues.ContainsKey(id))
        {
            Debug.LogError("Csv dont has this key:" + id);
            return string.Empty;
        }
        return dicLanguageValues[id];
    }
}
