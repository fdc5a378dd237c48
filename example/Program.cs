// The game's start: plays the engine's part on the stand-ins in stubs/. It builds scenes 0 to 4 with
// the objects that fill the scripts' fields, sends Awake, OnEnable, Start and Update, and turns the
// commands typed on standard input into button presses, keys, triggers, slider moves and time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    // The objects that a scene starts with hidden; every other object starts shown.
    static readonly string[] hidden = { "mainmenu", "quite", "controllerpanel", "accelatorButton", "accelatorImg", "Settingpanel", "SoundOff", "levelPanel2", "level_complete", "level_fail", "pausepannel", "settings_pannel", "Controllers" };
    static readonly Action[] scenes = { Splash, Menu, Selection, Loading, Race };
    static List<GameObject> scene = new List<GameObject>();
    static Slider sounds;
    static RCC_Camera cam;

    static void Main()
    {
        Load(0);
        Status();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (Console.IsInputRedirected)
                Console.WriteLine("> " + line);
            Command(line.Split(' '));
            Status();
        }
    }

    /// <summary>
    /// Runs one command; each but wait is followed by one frame, and an unknown one changes nothing.
    /// </summary>
    static void Command(string[] words)
    {
        float number = 0;
        bool numbered = words.Length > 1 && float.TryParse(words[1], out number);
        KeyCode key = 0;
        bool keyed = words.Length > 1 && Enum.TryParse(words[1], out key);
        GameObject button = scene.Find(holder => Buttons(holder).Contains(words[0]));
        if (words[0] == "wait" && numbered)
        {
            for (int frame = 0; frame < Math.Round(number * 10); frame++)
                Frame();
            return;
        }
        if (words[0] == "key" && keyed)
            Input.keyDown = key;
        else if (words[0] == "touch" && cam != null && words.Length > 1)
            Touch(words[1]);
        else if (words[0] == "slider" && sounds != null && numbered)
            sounds.value = number;
        else if (button != null)
            button.SendMessage(words[0]);
        else
        {
            Console.WriteLine("unknown command: " + string.Join(" ", words));
            return;
        }
        Frame();
        Input.keyDown = null;
    }

    /// <summary>
    /// The car that the camera follows enters a trigger on a new object with that tag.
    /// </summary>
    static void Touch(string tag)
    {
        GameObject other = Make(tag);
        other.tag = tag;
        cam.playerCar.gameObject.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
    }

    /// <summary>
    /// One frame of 0.1 s: Update, then game time and coroutines, then the scene that LoadLevel
    /// asked for.
    /// </summary>
    static void Frame()
    {
        foreach (GameObject holder in scene.FindAll(holder => holder.activeSelf))
            holder.SendMessage("Update");
        Time.Advance(0.1f);
        if (Application.levelToLoad >= 0)
            Load(Application.levelToLoad);
    }

    /// <summary>
    /// The old scene's active scripts get OnDisable and its coroutines end; the new one is built
    /// afresh and its active objects get Start.
    /// </summary>
    static void Load(int level)
    {
        foreach (GameObject old in scene)
        {
            old.SetActive(false);
            foreach (MonoBehaviour script in old.GetComponents<MonoBehaviour>())
                script.StopAllCoroutines();
        }
        scene.Clear();
        sounds = null;
        cam = null;
        Application.levelToLoad = -1;
        Application.loadedLevel = level;
        scenes[level]();
        foreach (GameObject holder in scene.FindAll(holder => holder.activeSelf))
            holder.SendMessage("Start");
        Console.WriteLine("buttons: " + string.Join(", ", scene.SelectMany(Buttons)));
    }

    static void Status()
    {
        Console.WriteLine($"scene {Application.loadedLevel} | timeScale {Time.timeScale} | volume {AudioListener.volume} | sound {(AudioListener.pause ? "paused" : "on")} | levels {PlayerPrefs.GetInt("levels")} | mycoins {PlayerPrefs.GetInt("mycoins")}");
        Console.WriteLine("active: " + string.Join(", ", scene.FindAll(holder => holder.activeSelf).Select(holder => holder.name)));
        if (cam == null)
            return;
        Transform car = cam.playerCar;
        CoinsColletts coins = car.GetComponent<CoinsColletts>();
        IEnumerable<string> driving = scene.Select(holder => holder.GetComponent<RCC_CarControllerV3>()).Where(driven => driven != null && driven.enabled).Select(driven => driven.gameObject.name);
        Console.WriteLine($"car: {car.gameObject.name} at ({car.position.x}, {car.position.y}, {car.position.z}) heading {car.eulerAngles.y} | driving: {string.Join(", ", driving)} | body: {car.GetComponent<Renderer>().material.name}"
            + $" | coins: {coins.currentLevelCounter.text} / {coins.totalcoinsCounter.text} | wheel: {RCC_Settings.instance.useSteeringWheelForSteering} | accelerometer: {RCC_Settings.instance.useAccelerometerForSteering}");
    }

    /// <summary>
    /// The buttons of an object: the public methods of the game's scripts on it.
    /// </summary>
    static IEnumerable<string> Buttons(GameObject holder)
    {
        return holder.GetComponents<MonoBehaviour>().Where(script => script.GetType().Assembly == typeof(loadin).Assembly)
            .SelectMany(script => script.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)).Select(method => method.Name);
    }

    static GameObject Make(string name)
    {
        GameObject made = new GameObject(name);
        made.SetActive(!hidden.Contains(name));
        scene.Add(made);
        return made;
    }

    static T Add<T>(string name) where T : Component, new()
    {
        T added = Make(name).AddComponent<T>();
        Fill(added);
        return added;
    }

    /// <summary>
    /// As the engine fills a script's fields from the scene: each empty field takes the object
    /// named after it, or that object's component; a missing GameObject is made.
    /// </summary>
    static void Fill(Component script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            GameObject named = scene.Find(holder => holder.name == field.Name);
            if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
                field.SetValue(script, named ?? Make(field.Name));
            else if (named != null && typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, named.GetComponent(field.FieldType));
        }
    }

    static void Splash()
    {
        Add<loadin>("loadin");
    }

    static void Menu()
    {
        sounds = Add<Slider>("sounds");
        Add<Main_Menu>("Main_Menu");
        GameObject speaker = Make("audio");
        speaker.AddComponent<AudioSource>();
        audio settings = speaker.AddComponent<audio>();
        settings.Controllers = scene.Find(holder => holder.name == "controllerpanel");
        Fill(settings);
    }

    static void Selection()
    {
        Add<ChangeCarColor>("ChangeCarColor");
        Add<Level_selection>("Level_selection");
        Add<LevelUnoclImages>("LevelUnoclImages").lockimages = Enumerable.Range(0, 19).Select(i => Make("lockimages[" + i + "]")).ToArray();
    }

    static void Loading()
    {
        Add<Level_loading>("Level_loading");
    }

    static void Race()
    {
        cam = Add<RCC_Camera>("MainCam");
        Add<Text>("currentLevelCounter");
        Add<Text>("totalcoinsCounter");
        Add<AudioSource>("mySound");
        Make("level_complete").AddComponent<LevelLock>();
        for (int i = 1; i <= 5; i++)
        {
            GameObject car = Make("Car" + i);
            car.AddComponent<RCC_CarControllerV3>().enabled = false;
            car.AddComponent<Renderer>().material = new Material { name = "Default" };
            ChangeColorInGame paint = car.AddComponent<ChangeColorInGame>();
            paint.America = new Material { name = "America" };
            paint.Brazil = new Material { name = "Brazil" };
            paint.China = new Material { name = "China" };
            Fill(car.AddComponent<CoinsColletts>());
            Fill(car.AddComponent<Level_fail_complete>());
        }
        Add<CameraSwitch>("CameraSwitch");
        sounds = Add<Slider>("sounds");
        Make("pausepannel").AddComponent<AudioOnOf>();
        Add<Game_Play>("Game_Play");
        Add<gamePlaysetting>("gamePlaysetting");
    }
}
