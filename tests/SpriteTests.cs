/*
 * Tests for loading sprites and animation prefabs from bundles for Lua, sizing an Image to its
 * sprite, and playing an Animator clip with a Lua callback at its end. The bundles are named atlas
 * and effects while the calls pass Atlas and Effects, so the lookup must match them regardless of
 * case. Each loaded result reaches Lua as a table whose first element is printed to the captured
 * log.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SpriteTests : ClientTest
{
    [Fact]
    public void AtlasImagesBecomeSpritesForLuaAndAnimationsPlay()
    {
        // icon is a .png and photo a .bytes file with the same kind of PNG header. Both must come
        // back as sprites.
        Bundle("atlas", "", ("icon.png", Png(32, 16)), ("photo.bytes", Png(20, 10)));
        Bundle("effects", "", ("effect.prefab", Text("effect: RectTransform, Animator")));
        StartUp();
        GameObject go = new GameObject("image");
        go.AddComponent<RectTransform>();
        Image image = go.AddComponent<Image>();
        image.sprite = Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero, 50);

        AssetManager.instance.LoadAssetSpriteAsync(image, "Atlas", "icon", Lua("function sprite(t) print('sprite', t[1]) end", "sprite"));
        AssetManager.instance.LoadAssetSpriteAsync(image, "Atlas", "photo", Lua("function photo(t) print('photo', t[1]) end", "photo"));
        AssetManager.instance.LoadAssetAnimAsync("Effects", "effect", Lua("function anim(t) print('anim', t[1]) end", "anim"));
        Frames(3);
        Assert.Contains("sprite\ticon (UnityEngine.Sprite)", Log);
        // The sprite from the .bytes file prints with an empty name, unlike icon.
        Assert.Contains("photo\t (UnityEngine.Sprite)", Log);
        Assert.Contains("anim\teffect (UnityEngine.GameObject)", Log);

        // A 32 by 16 sprite. SetNativeSize must set the RectTransform's sizeDelta to exactly that
        // pixel size.
        image.sprite = Sprite.Create(new Texture2D(32, 16), new Rect(0, 0, 32, 16), Vector2.zero);
        AssetManager.instance.SetNativeSize(image);
        Assert.Equal(new Vector2(32, 16), go.GetComponent<RectTransform>().sizeDelta);

        Animator animator = go.AddComponent<Animator>();
        // A single clip of 0.5 seconds. The callback must not have fired after 25 frames and must
        // have fired by 35.
        animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "open", length = 0.5f } } };
        AssetManager.instance.PlayAnim(animator, "open", Lua("function opened() print('opened') end", "opened"));
        Assert.Equal("open", animator.playing);
        Frames(25);
        Assert.DoesNotContain("opened", Log);
        Frames(10);
        Assert.Contains("opened", Log);
    }
}
