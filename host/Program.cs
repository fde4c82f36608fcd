// The host: the engine's stand-in for the scene, the screen and touch. It creates what the game's scene holds,
// runs the engine stand-in's frame loop in real time, and takes typed lines on its standard input:
//   show              lists the active objects that show a text, take typed text or take a click, with their paths
//                     (the n-th of siblings with one name is "name#n")
//   click PATH        clicks that object as the engine's UI camera does (OnPress, then OnClick)
//   type PATH TEXT    sets that input's text
//   wait SECONDS      runs that long
//   key NAME          releases that key of the device (Input.GetKeyUp(KeyCode.NAME) holds for one frame; the back key is Escape)
//   quit              ends (so does the end of the input, and Application.Quit)
// The game's log (Debug.Log) goes to the console. The server's address is the setting GAME_SERVER_URL.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_SERVER_URL")))
            {
                Console.Error.WriteLine("GAME_SERVER_URL is not set (e.g. http://127.0.0.1:5080/)");
                return 1;
            }
            BuildScene();
            BlockingCollection<string> lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            Stopwatch clock = Stopwatch.StartNew();
            double last = 0, waitUntil = 0;
            while (!Application.QuitRequested)
            {
                double now = clock.Elapsed.TotalSeconds;
                FrameLoop.Step((float)Math.Min(now - last, 0.1));
                last = now;
                Thread.Sleep(15);
                if (now < waitUntil)
                {
                    continue;
                }
                string line;
                if (!lines.TryTake(out line))
                {
                    if (lines.IsCompleted)
                    {
                        return 0;
                    }
                    continue;
                }
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                string[] parts = line.Split(new[] { ' ' }, 2);
                try
                {
                    switch (parts[0])
                    {
                        case "show":
                            Show();
                            break;
                        case "click":
                            Click(Target(parts));
                            break;
                        case "type":
                            Type(parts.Length > 1 ? parts[1] : string.Empty);
                            break;
                        case "key":
                            Input.ReleaseKey((KeyCode)Enum.Parse(typeof(KeyCode), parts[1]));
                            break;
                        case "wait":
                            waitUntil = now + double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        case "quit":
                            return 0;
                        default:
                            Console.WriteLine("? show | click PATH | type PATH TEXT | wait SECONDS | key NAME | quit");
                            break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e.Message);
                }
            }
            return 0;
        }

        /// <summary>What the game's scene holds: the manager object, the preload's host, the UI root with its camera, the login, the page manager's top bar and guide sliders.</summary>
        public static void BuildScene()
        {
            GameObject uiRoot = new GameObject("UI Root");
            uiRoot.AddComponent<UIRoot>();
            ScreenAdjust sa = uiRoot.AddComponent<ScreenAdjust>();
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = uiRoot.transform;
            camera.AddComponent<Camera>();
            camera.AddComponent<UICamera>();

            GameObject managers = new GameObject("ManagerController");
            managers.tag = "ManagerController";
            ManagerController mc = managers.AddComponent<ManagerController>();
            mc.RM = managers.AddComponent<ResourceManager>();
            mc.PM = managers.AddComponent<UI.PageManager>();
            mc.BM = managers.AddComponent<Battle.BattleManager>();
            mc.AM = managers.AddComponent<Battle.AudioManager>();
            mc.SA = sa;
            managers.AddComponent<TickKit>();
            managers.AddComponent<ExitListener>();
            GameObject preload = new GameObject("PreLoadManager");
            preload.tag = "PreLoadManager";
            preload.AddComponent<UI.PreLoadManager>();
            mc.AudioListener = new GameObject("AudioListener");
            mc.AudioListener.SetActive(false);
            mc.CG = new GameObject("CG");
            mc.CG.SetActive(false);

            mc.Login = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/Login/LoginMain"));
            mc.Login.transform.parent = sa.transform;
            mc.PM.m_pBarTop = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/BarTop"))).GetComponent<PubTopUI>();
            mc.PM.m_pGuideSlidersTop = new GameObject("GuideSliders").AddComponent<PubRightUI>();
        }

        private static GameObject Target(string[] parts)
        {
            GameObject go = parts.Length > 1 ? Find(parts[1]) : null;
            if (go == null)
            {
                throw new ArgumentException("no active object at " + (parts.Length > 1 ? parts[1] : "(no path)"));
            }
            return go;
        }

        /// <summary>"PATH TEXT": a path may hold spaces ("UI Root/..."), so the path is the longest start that names an input.</summary>
        private static void Type(string rest)
        {
            for (int space = rest.LastIndexOf(' '); space > 0; space = rest.LastIndexOf(' ', space - 1))
            {
                GameObject go = Find(rest.Substring(0, space));
                if (go != null && go.GetComponent<UIInput>() != null)
                {
                    go.GetComponent<UIInput>().value = rest.Substring(space + 1);
                    return;
                }
            }
            throw new ArgumentException("no active input at the start of " + rest);
        }

        private static void Click(GameObject go)
        {
            go.SendMessage("OnPress", true);
            go.SendMessage("OnPress", false);
            go.SendMessage("OnClick");
        }

        /// <summary>An object's step in a path: its name, with "#n" for the n-th of siblings that share it (n from 2).</summary>
        private static string Step(GameObject go)
        {
            int n = 1;
            Transform parent = go.transform.parent;
            for (int i = 0; parent != null && parent.GetChild(i) != go.transform; i++)
            {
                n += parent.GetChild(i).gameObject.name == go.name ? 1 : 0;
            }
            return n > 1 ? go.name + "#" + n : go.name;
        }

        /// <summary>The active object at a path as show lists it (GameObject.Find when no step has "#n").</summary>
        private static GameObject Find(string path)
        {
            if (!path.Contains("#"))
            {
                return GameObject.Find(path);
            }
            string[] steps = path.Split('/');
            GameObject go = GameObject.Find(steps[0]);
            for (int i = 1; i < steps.Length && go != null; i++)
            {
                GameObject next = null;
                foreach (Transform child in go.transform)
                {
                    if (child.gameObject.activeSelf && Step(child.gameObject) == steps[i])
                    {
                        next = child.gameObject;
                    }
                }
                go = next;
            }
            return go;
        }

        private static void Show()
        {
            foreach (GameObject go in GameObject.All.ToArray())
            {
                if (go.transform.parent == null)
                {
                    Show(go, go.name);
                }
            }
        }

        private static void Show(GameObject go, string path)
        {
            if (!go.activeSelf)
            {
                return;
            }
            StringBuilder line = new StringBuilder();
            UILabel label = go.GetComponent<UILabel>();
            UIInput input = go.GetComponent<UIInput>();
            BoxCollider collider = go.GetComponent<BoxCollider>();
            if (collider != null && collider.enabled)
            {
                line.Append(" [click]");
            }
            if (input != null)
            {
                line.Append(" [type] \"" + input.value + "\"");
            }
            else if (label != null && !string.IsNullOrEmpty(label.text))
            {
                line.Append(" \"" + label.text.Replace("\n", "\\n") + "\"");
            }
            if (line.Length > 0)
            {
                Console.WriteLine("  " + path + line);
            }
            foreach (Transform child in go.transform)
            {
                Show(child.gameObject, path + "/" + Step(child.gameObject));
            }
        }
    }
}
