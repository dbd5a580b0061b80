/*
 * Tests for windows built by UIManager and the Lua bindings on UILuaBehaviour. WindowPrefab has
 * one "path: components" line per object: a root with an Image, an ok child with a Button, and a
 * sound child with a Toggle. OpenWindow bundles the prefab, starts the client and waits up to 10
 * frames for the window to appear under Canvas/layer2. The Lua side is observed through uiFuncCall
 * lines in the log, and handlers through prints from small Lua functions.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UiTests : ClientTest
{
    private const string WindowPrefab = "window: RectTransform, Image\nwindow/ok: RectTransform, Image, Button\nwindow/sound: RectTransform, Toggle";

    private GameObject OpenWindow()
    {
        Bundle("window", "", ("window.prefab", Text(WindowPrefab)));
        StartUp();
        // Layer 1 is expected to end up under Canvas/layer2.
        UIManager.instance.CreateWindow("Window", 1);
        Assert.True(Host.RunUntil(() => GameObject.Find("Canvas").transform.Find("layer2/Window") != null, 10));
        return GameObject.Find("Canvas").transform.Find("layer2/Window").gameObject;
    }

    [Fact]
    public void AWindowOpensUnderItsLayerAndLuaFollowsItsLife()
    {
        GameObject window = OpenWindow();
        Assert.True(window.activeSelf);
        Assert.NotNull(window.GetComponent<UILuaBehaviour>());
        Assert.NotNull(window.transform.Find("ok").GetComponent<Button>());
        // Start and OnShow reach Lua only after a frame has passed.
        Host.Frame();
        Assert.Contains("uiFuncCall\tStart\tWindow", Log);
        Assert.Contains("uiFuncCall\tOnShow\tWindow", Log);

        // Deactivating sends OnClose. Reactivating sends OnShow again, and destroying the
        // still-active window sends a second OnClose and then OnDestroy.
        window.SetActive(false);
        Assert.Contains("uiFuncCall\tOnClose\tWindow", Log);
        window.SetActive(true);
        // Split gives one more piece than there are occurrences, so 2 means OnShow was seen twice.
        Assert.Equal(2, Log.Split("uiFuncCall\tOnShow\tWindow").Length - 1);
        Object.Destroy(window);
        Host.Frame();
        Assert.Equal(2, Log.Split("uiFuncCall\tOnClose\tWindow").Length - 1);
        Assert.Contains("uiFuncCall\tOnDestroy\tWindow", Log);
    }

    [Fact]
    public void AWindowWithNoBundleGivesLuaCreateError()
    {
        StartUp();
        UIManager.instance.CreateWindow("Nothing");
        Frames(3);
        Assert.Contains("uiFuncCall\tcreateError\tNothing", Log);
    }

    [Fact]
    public void ButtonsCallLuaPlayTheirSoundAndPulse()
    {
        // The click sound bundle is written before OpenWindow, because OpenWindow starts the
        // client.
        Bundle("sound_click", "", ("sound_click.prefab", Text("sound_click: AudioSource")));
        GameObject window = OpenWindow();
        UILuaBehaviour ui = window.GetComponent<UILuaBehaviour>();
        GameObject ok = window.transform.Find("ok").gameObject;
        AudioManager audio = AudioManager.instance;
        // The pulse is checked against this starting scale: it must rise past 1.05 and settle back
        // at exactly 0.5.
        ok.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        Host.Frame();

        // A second AddButtonClick replaces the first handler, so only clicked runs.
        ui.AddButtonClick(ok, Lua("function first(go) print('first', go) end", "first"));
        ui.AddButtonClick(ok, Lua("function clicked(go) print('clicked', go) end", "clicked"));
        ok.GetComponent<Button>().onClick.Invoke();
        Assert.Contains("clicked\tok", Log);
        Assert.DoesNotContain("first\t", Log);
        Frames(3);
        Assert.True(ok.transform.localScale.x > 1.05f);
        Frames(10);
        Assert.Equal(0.5f, ok.transform.localScale.x, 3);
        Assert.True(audio.transform.Find("sound_click").GetComponent<AudioSource>().isPlaying);

        // The no-scale variant with false neither pulses nor plays the click sound. The sound is
        // stopped first so the check below is meaningful.
        ui.AddButtonNoScaleClick(ok, Lua("function quiet(go) print('quiet', go) end", "quiet"), false);
        audio.transform.Find("sound_click").GetComponent<AudioSource>().Stop();
        ok.GetComponent<Button>().onClick.Invoke();
        Frames(3);
        Assert.Contains("quiet\tok", Log);
        Assert.Equal(0.5f, ok.transform.localScale.x);
        Assert.False(audio.transform.Find("sound_click").GetComponent<AudioSource>().isPlaying);

        ui.RemoveClick(ok);
        ok.GetComponent<Button>().onClick.Invoke();
        // After RemoveClick the click prints nothing new: quiet still appears once, giving two
        // pieces.
        Assert.Equal(2, Log.Split("quiet\tok").Length);
    }

    [Fact]
    public void TogglesDragsAndNumberAnimationsReachLua()
    {
        GameObject window = OpenWindow();
        UILuaBehaviour ui = window.GetComponent<UILuaBehaviour>();
        GameObject sound = window.transform.Find("sound").gameObject;

        ui.AddToggleValueChanged(sound, Lua("function toggled(go) print('toggled', go) end", "toggled"));
        sound.GetComponent<Toggle>().isOn = true;
        Assert.Contains("toggled\tsound", Log);
        // A second AddToggleValueChanged replaces the first as well. toggled and again are each
        // printed once, and after removal the third change prints nothing.
        ui.AddToggleValueChanged(sound, Lua("function again(go) print('again', go) end", "again"));
        sound.GetComponent<Toggle>().isOn = false;
        ui.RemoveToggleValueChanged(sound);
        sound.GetComponent<Toggle>().isOn = true;
        Assert.Equal(2, Log.Split("toggled\tsound").Length);
        Assert.Equal(2, Log.Split("again\tsound").Length);

        GameObject ok = window.transform.Find("ok").gameObject;
        ok.AddComponent<UGUIForDrag>();
        ui.AddEndDrag(ok, Lua("function dropped(p) print('dropped', p.x, p.y) end", "dropped"));
        ok.GetComponent<UGUIForDrag>().OnBeginDrag(new UnityEngine.EventSystems.PointerEventData());
        // The drop position from OnEndDrag reaches Lua as a vector whose parts print as 3.0 and
        // 4.0.
        ok.GetComponent<UGUIForDrag>().OnEndDrag(new UnityEngine.EventSystems.PointerEventData { position = new Vector2(3, 4) });
        Assert.Contains("dropped\t3.0\t4.0", Log);

        bool done = false;
        // Counts from 0 to 10 over 0.5 seconds. It is not done after 15 frames and is done by 35,
        // ending at exactly 10 with some value from 1 to 4 printed on the way.
        ui.AddNumberAnimation(Lua("function count(v) print('count', v) end", "count"), 0, 10, 0.5f, () => done = true);
        Frames(15);
        Assert.False(done);
        Frames(20);
        Assert.True(done);
        Assert.Contains("count\t10.0", Log);
        Assert.Matches("count\t[1-4]\\.", Log);
    }
}
