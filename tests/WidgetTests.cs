/*
 * Tests for the drag helper UGUIForDrag, the looping scale pulse UGUIDoScale and the static
 * helpers in GameObjectUtil, all without starting the client. Objects are built directly with
 * Item, which gives each a RectTransform and attaches it to its parent without keeping world
 * position. Tweens and delayed destruction advance only through Frames, so each check sits at a
 * frame count on one side of the timing it tests.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class WidgetTests : ClientTest
{
    private static GameObject Item(string name, Transform parent)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<RectTransform>();
        go.transform.SetParent(parent, false);
        return go;
    }

    [Fact]
    public void DraggingMakesAFadedCopyThatFollowsAndEndsWithThePosition()
    {
        // The drag copy is expected to appear under this object as item(Clone).
        Transform canvas = new GameObject("Canvas").transform;
        GameObject item = Item("item", canvas);
        item.AddComponent<Image>().sprite = Sprite.Create(new Texture2D(8, 8), new Rect(0, 0, 8, 8), Vector2.zero);
        GameObject label = Item("label", item.transform);
        label.AddComponent<Text>();
        label.AddComponent<Outline>();
        UGUIForDrag drag = item.AddComponent<UGUIForDrag>();
        Vector2 ended = Vector2.zero;
        drag.EndDragDelegate = position => ended = position;

        // Starting a drag clones the item and fades the clone's Image, Text and Outline to alpha
        // 0.7. The clone gets a CanvasGroup that stops raycasts, while the original stays opaque.
        drag.OnBeginDrag(new PointerEventData { position = new Vector2(1, 2) });
        GameObject copy = canvas.Find("item(Clone)").gameObject;
        Assert.Equal(0.7f, copy.GetComponent<Image>().color.a);
        Assert.Equal(0.7f, copy.transform.Find("label").GetComponent<Text>().color.a);
        Assert.Equal(0.7f, copy.transform.Find("label").GetComponent<Outline>().effectColor.a);
        Assert.False(copy.GetComponent<CanvasGroup>().blocksRaycasts);
        Assert.Equal(1f, item.GetComponent<Image>().color.a);

        // The clone follows the pointer's screen position, with z at 0.
        drag.OnDrag(new PointerEventData { position = new Vector2(50, 60) });
        Assert.Equal(new Vector3(50, 60, 0), copy.transform.position);

        // Ending the drag destroys the clone, visible after the frame, and passes the end position
        // to EndDragDelegate.
        drag.OnEndDrag(new PointerEventData { position = new Vector2(70, 80) });
        Host.Frame();
        Assert.True(copy == null);
        Assert.Equal(new Vector2(70, 80), ended);

        // With drag turned off, beginning and ending a drag do nothing, so ended keeps (70, 80).
        drag.drag = false;
        drag.OnBeginDrag(new PointerEventData { position = new Vector2(1, 2) });
        drag.OnEndDrag(new PointerEventData { position = new Vector2(3, 4) });
        Assert.Equal(new Vector2(70, 80), ended);
    }

    [Theory]
    [InlineData("fruit", true, true)]
    [InlineData("vegetable", true, false)]
    [InlineData("fruit", false, false)]
    public void ADropTakesTheSpriteOnlyFromADraggableWithTheSameMatching(string matching, bool draggable, bool taken)
    {
        Transform canvas = new GameObject("Canvas").transform;
        GameObject dragged = Item("dragged", canvas);
        Sprite sprite = Sprite.Create(new Texture2D(8, 8), new Rect(0, 0, 8, 8), Vector2.zero);
        dragged.AddComponent<Image>().sprite = sprite;
        UGUIForDrag source = dragged.AddComponent<UGUIForDrag>();
        source.matching = matching;
        source.drag = draggable;
        GameObject slot = Item("slot", canvas);
        slot.AddComponent<Image>();
        slot.AddComponent<UGUIForDrag>().matching = "fruit";

        // Only a draggable source whose matching string equals the slot's "fruit" gives the slot
        // its sprite.
        slot.GetComponent<UGUIForDrag>().OnDrop(new PointerEventData { pointerDrag = dragged });

        Assert.Equal(taken, slot.GetComponent<Image>().sprite == sprite);
    }

    [Fact]
    public void ThePulseLoopsPausesResetsAndPlaysAgain()
    {
        GameObject go = Item("pulse", null);
        go.AddComponent<UGUIDoScale>();
        // The first frame starts the pulse. The scale is 1.2 twenty frames later, back to 1 after
        // 28 more, and 1.2 again after 31 more.
        Host.Frame();
        Frames(20);
        Assert.Equal(1.2f, go.transform.localScale.x, 3);
        Frames(28);
        Assert.Equal(1f, go.transform.localScale.x, 3);
        Frames(31);
        Assert.Equal(1.2f, go.transform.localScale.x, 3);

        // Pausing puts the scale back to exactly one.
        go.GetComponent<UGUIDoScale>().ShowAnim(false);
        Frames(10);
        Assert.Equal(Vector3.one, go.transform.localScale);

        go.GetComponent<UGUIDoScale>().ShowAnim(true);
        Frames(5);
        Assert.NotEqual(Vector3.one, go.transform.localScale);

        // The transform is kept past Destroy to show that the tween stops with its object: the
        // scale no longer changes.
        Transform tran = go.transform;
        Object.Destroy(go);
        Host.Frame();
        Vector3 scale = tran.localScale;
        Frames(5);
        Assert.Equal(scale, tran.localScale);
    }

    [Fact]
    public void ThePulseStartsWithTheValuesGivenBeforeItsStart()
    {
        GameObject go = Item("pulse", null);
        // Values given before the first frame are used instead of the defaults: from 1 to 2,
        // reached after the starting frame and 32 more.
        go.AddComponent<UGUIDoScale>().updateInfo(Vector3.one, new Vector3(2, 2, 2), 0.5f, 0.5f, 0);
        Host.Frame();
        Frames(32);
        Assert.Equal(2f, go.transform.localScale.x, 3);
    }

    [Fact]
    public void GameObjectUtilFindsChangesAndAnimatesTheHierarchy()
    {
        GameObject root = Item("root", null);
        GameObject panel = Item("panel", root.transform);
        GameObject button = Item("button", panel.transform);
        GameObject other = Item("button", root.transform);
        Text label = button.AddComponent<Text>();

        // Returns the button nested under panel, not root's direct child of the same name.
        Assert.Same(button, GameObjectUtil.GetChildRecursively(root, "button"));
        Assert.Same(button, GameObjectUtil.GetChild(root, "panel/button"));
        Assert.Null(GameObjectUtil.GetChild(root.transform, "panel/none"));
        // GetTranChilds returns every match, nested one first.
        Assert.Equal(new[] { button.transform, other.transform }, GameObjectUtil.GetTranChilds(root.transform, "button"));
        Assert.Same(label, GameObjectUtil.GetComponentRecursively<Text>(root, "button"));
        Assert.Same(label, GameObjectUtil.GetChildComponent<Text>(root.transform, "panel/button"));
        // AddChildComponent adds the Image to the named child, and GetChildComponent finds that
        // same component.
        Assert.NotNull(GameObjectUtil.AddChildComponent<Image>(root, "panel"));
        Assert.Same(panel.GetComponent<Image>(), GameObjectUtil.GetChildComponent<Image>(root, "panel"));

        GameObjectUtil.SetLayerRecursively(root, 5);
        Assert.Equal(5, button.layer);

        RectTransform rect = panel.GetComponent<RectTransform>();
        GameObjectUtil.SetAnchoredPosition3D(rect, 1, 2, 3);
        Assert.Equal(new Vector3(1, 2, 3), GameObjectUtil.GetAnchoredPosition3D(rect));
        GameObjectUtil.SetSizeDelta(rect, 40, 30);
        Assert.Equal(new Vector2(40, 30), GameObjectUtil.GetRectSize(rect));

        // Scale and x move together for 0.5, then a 0.5 interval, then a colour step that takes
        // label's alpha to 0.5, then the callback. After 32 frames the first step is done, alpha
        // is still 1 and the sequence is running. After 60 more, everything has finished.
        Sequence sequence = GameObjectUtil.CreateDOTween();
        bool called = false;
        GameObjectUtil.AppendDOScale(sequence, rect, 2, 2, 2, 0.5f);
        GameObjectUtil.JoinDOAnchorPosX(sequence, rect, 100, 0.5f);
        GameObjectUtil.AppendInterval(sequence, 0.5f);
        GameObjectUtil.AppendColor(sequence, label, 1, 0, 0, 0.5f, 0.5f);
        GameObjectUtil.AppendCallback(sequence, () => called = true);
        Frames(32);
        Assert.Equal(2f, rect.localScale.x, 3);
        Assert.Equal(100f, rect.anchoredPosition.x, 3);
        Assert.Equal(1f, label.color.a, 3);
        Assert.True(GameObjectUtil.IsPlaying(sequence));
        Frames(60);
        Assert.Equal(0.5f, label.color.a, 3);
        Assert.True(called);

        // other is destroyed by the next frame and panel stays. Panel's own Destroy has a
        // one-second delay, so it survives that frame and is gone 60 frames later.
        GameObjectUtil.RemoveAllChildButName(root, "panel");
        GameObjectUtil.Destroy(panel, 1f);
        Host.Frame();
        Assert.True(other == null);
        Assert.Equal(1, root.transform.childCount);
        Assert.Same(panel.transform, root.transform.GetChild(0));
        Assert.False(panel == null);
        Frames(60);
        Assert.True(panel == null);
    }
}
