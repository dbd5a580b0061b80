/*
 * Static helpers for Unity scene objects, in three groups. The first group finds children by name
 * or path and fetches or adds components on them. The second wraps DOTween sequence building:
 * Append methods place a tween after everything already in the sequence, Join methods run it
 * alongside the last appended tween, and the methods that take no sequence start a standalone
 * tween. The third reads and writes RectTransform layout values. The path lookups return null when
 * the object is missing, and an empty path returns the starting object itself. The recursive name
 * searches include the starting node.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class GameObjectUtil {

    /// <summary>
    /// A null object is ignored. Otherwise the work is done by the Transform overload.
    /// </summary>
    public static void SetLayerRecursively(GameObject gObj, int layer) {
        if (gObj == null)
            return;
        SetLayerRecursively(gObj.transform, layer);
    }
    /// <summary>
    /// foreach over a transform visits only direct children, so grandchildren are never removed on
    /// their own. Destroy is this class's wrapper, and Object.Destroy defers removal to the end of
    /// the frame, so the enumeration is not disturbed. The name comparison is case-sensitive, and a
    /// null name throws.
    /// </summary>
    public static void RemoveAllChildButName(GameObject obj,string name)
    {
        foreach (Transform tran in obj.transform)
        {
            if(!name.Equals(tran.gameObject.name))
                Destroy(tran.gameObject); 
        }
    }


    /// <summary>
    /// Children are set depth-first before the node itself, so the whole subtree ends on the same
    /// layer.
    /// </summary>
    public static void SetLayerRecursively(Transform tran, int layer) {
        if (tran == null)
            return;
        for (int i = 0; i < tran.childCount; i++) {
            SetLayerRecursively(tran.GetChild(i), layer);
        }
        tran.gameObject.layer = layer;
    }

    /// <summary>
    /// This is a preorder, depth-first search that stops at the first hit. For example, with root A
    /// holding children B (which has child C) and C, a search for "C" returns B's child, because B
    /// is visited first.
    /// </summary>
    public static GameObject GetChildRecursively(GameObject gObj, string objName) {
        if (gObj == null || string.IsNullOrEmpty(objName))
            return null;
        if (gObj.name == objName)
            return gObj;
        Transform tran = gObj.transform;
        GameObject childObj = null;
        for (int i = 0; i < tran.childCount; i++) {
            childObj = GetChildRecursively(tran.GetChild(i).gameObject, objName);
            if (childObj != null)
                break;
        }
        return childObj;
    }

    /// <summary>
    /// Returns null when no object has that name or when the found object lacks a T.
    /// </summary>
    public static T GetComponentRecursively<T>(GameObject gObj, string objName) where T : Component {
        GameObject childObj = GetChildRecursively(gObj, objName);
        if (childObj == null) {
            return null;
        } else {
            return childObj.GetComponent<T>();
        }
    }

    /// <summary>
    /// Transform.Find takes a slash-separated relative path such as "Panel/Button". It searches
    /// only along that path, not the whole subtree.
    /// </summary>
    public static GameObject GetChild(GameObject gObj, string path ) {
        if (gObj == null)
            return null;
        if (string.IsNullOrEmpty(path))
            return gObj;
        Transform child = gObj.transform.Find(path);
        if(child == null ) {
           return  null;
        }
        return child.gameObject;
    }
    public static GameObject GetChild(Transform tran, string path ) {
        if (tran == null)
            return null;
        if (string.IsNullOrEmpty(path))
            return tran.gameObject;
        Transform child = tran.Find(path);
        if(child == null ) {
           return  null;
        }
        return child.gameObject;
    }


    /// <summary>
    /// Follows the same rules as GetChild, but returns the Transform itself.
    /// </summary>
    public static Transform GetTranChild(Transform tran, string path) {
        if (tran == null)
            return null;
        if (string.IsNullOrEmpty(path))
            return tran;
        Transform child = tran.Find(path);
        if (child == null) {
            return null;
        }
        return child;
    }

    /// <summary>
    /// 根据name 获取子节点集合
    /// </summary>
    /// <param name="tran">节点</param>
    /// <param name="name">子结点名称</param>
    public static List<Transform> GetTranChilds(Transform tran, string name)
    {
        if (tran == null)
            return null;
        // Every node in the subtree with exactly this name is collected, including tran itself, in
        // preorder. Each recursive call builds its own list, which is then copied into this one.
        List<Transform> lists = new List<Transform>();
        if(string.Equals(name, tran.name))
        {
            lists.Add(tran);
        }
        for(int i = 0;i<tran.childCount;i++)
        {
            List<Transform> child = GetTranChilds(tran.GetChild(i), name);
            if (null == child)
                continue;
            for(int j=0;j<child.Count;j++)
            {
                lists.Add(child[j]);
            }
        }
        return lists;
    }

    /// <summary>
    /// The path is resolved through GetChild, so an empty path fetches T from gObj itself.
    /// </summary>
    public static T GetChildComponent<T>(GameObject gObj, string path) where T : Component {
        GameObject child = GetChild(gObj, path);
        if (child == null) {
            return null;
        } else {
            return child.GetComponent<T>();
        }
    }

    /// <summary>
    /// This overload resolves the path through GetTranChild, with the same null and empty-path
    /// rules.
    /// </summary>
    public static T GetChildComponent<T>(Transform tran, string path) where T : Component {
        Transform child = GetTranChild(tran, path);
        if (child == null) {
            return null;
        } else {
            return child.GetComponent<T>();
        }
    }

    /// <summary>
    /// A new T is added even if the object already has one. The method returns null only when the
    /// path is not found.
    /// </summary>
    public static T AddChildComponent<T>(GameObject rootObj, string path) where T : Component {
        GameObject obj = GetChild(rootObj, path);
        if (obj == null) {
            return null;
        }
        return obj.AddComponent<T>();
    }

    /// <summary>
    /// Removal is deferred until the end of the current frame.
    /// </summary>
    public static void Destroy(UnityEngine.Object obj) {
        Object.Destroy(obj);
    }

    /// <summary>
    /// time is a delay in seconds before the object is destroyed.
    /// </summary>
    public static void Destroy(GameObject obj,float time) {
        Object.Destroy(obj,time);
    }

    /// <summary>
    /// Destroys the object at once, within this call, rather than at the end of the frame.
    /// </summary>
    public static void DestroyImmediate(GameObject obj) {
        Object.DestroyImmediate(obj);
    }

    //创建并返回一个 dotween
    public static Sequence CreateDOTween() {
        return DOTween.Sequence();
    }
    /// <summary>
    /// The callback fires when playback reaches the current end of the sequence.
    /// </summary>
    public static void AppendCallback(Sequence sequence,TweenCallback callback)
    {
        sequence.AppendCallback(callback);
   }
    /// <summary>
    /// r, g, b and a are in the range 0 to 1. The color tween starts when everything appended
    /// before it has finished.
    /// </summary>
    public static void AppendColor(Sequence sequence, UnityEngine.UI.Text text, float r, float g, float b, float a, float time )
    {
        sequence.Append(text.DOColor(new Color(r, g, b, a), time));
    }
    public static void AppendColor(Sequence sequence, UnityEngine.UI.Image image, float r, float g, float b, float a, float time )
    {
        sequence.Append(image.DOColor(new Color(r, g, b, a), time ));
    }
    public static void AppendColor(Sequence sequence, UnityEngine.UI.Outline outline, float r, float g, float b, float a, float time)
    {
        sequence.Append(outline.DOColor(new Color(r, g, b, a), time));
    }
    /// <summary>
    /// The target is in anchored space, relative to the anchors rather than to the world.
    /// </summary>
    public static void AppendDOAnchorPos(Sequence sequence, RectTransform Rect, float x, float y, float time )
    {
        sequence.Append(Rect.DOAnchorPos(new Vector2(x, y), time));
    }
    public static void AppendDOAnchorPos3D(Sequence sequence, RectTransform Rect, float x, float y, float z, float time )
    {
        sequence.Append(Rect.DOAnchorPos3D(new Vector3(x, y, z), time));
    }
    public  static void AppendDOScale(Sequence sequence,RectTransform Rect, float x, float y, float z, float time )
    {
        sequence.Append(Rect.DOScale(new Vector3(x, y, z), time));
    }
    /// <summary>
    /// The scale starts together with the previously appended tween. For example,
    /// AppendDOAnchorPosX(seq, rt, 100, 1) followed by JoinDOScale(seq, rt, 2, 2, 1, 0.5f) starts
    /// both tweens at 0 s: the scale ends at 0.5 s and the move ends at 1 s.
    /// </summary>
    public static void JoinDOScale(Sequence sequence, RectTransform Rect, float x, float y, float z, float time)
    {
        sequence.Join(Rect.DOScale(new Vector3(x, y, z), time));
    }
    public static void AppendDOAnchorPosX(Sequence sequence, RectTransform Rect, float x, float time )
    {
        sequence.Append(Rect.DOAnchorPosX(x, time));
    }
    public static void JoinDOAnchorPosX(Sequence sequence, RectTransform Rect, float x, float time)
    {
        sequence.Join(Rect.DOAnchorPosX(x, time));
    }
    public static void AppendDOAnchorPosY(Sequence sequence, RectTransform Rect, float y, float time )
    {
        sequence.Append(Rect.DOAnchorPosY(y, time));
    }
    public static void JoinDOAnchorPosY(Sequence sequence, RectTransform Rect, float y, float time)
    {
        sequence.Join(Rect.DOAnchorPosY(y, time));
    }
    public static void AppendInterval(Sequence sequence, float time)
    {
        sequence.AppendInterval(time);
    }

    /// <summary>
    /// DOJump targets a world position, while AppendJumpAnchorPos targets an anchored position.
    /// numJumps is how many arcs are made on the way to endValue.
    /// </summary>
    public static void AppendJump(Sequence sequence, RectTransform Rect, Vector3 endValue, float jumpPower, int numJumps, float time )
    {
        sequence.Append(Rect.DOJump(endValue, jumpPower, numJumps, time));
    }

    public static void AppendJumpAnchorPos(Sequence sequence, RectTransform Rect, Vector2 endValue, float jumpPower, int numJumps, float time )
    {
        sequence.Append(Rect.DOJumpAnchorPos(endValue, jumpPower, numJumps, time));
    }
    public static void JoinDOJump(Sequence sequence, RectTransform Rect, Vector3 endValue, float jumpPower, int numJumps, float time)
    {
        sequence.Join(Rect.DOJump(endValue, jumpPower, numJumps, time));
    }

    /// <summary>
    /// The jump is not added to any sequence. It runs on its own from the time it is created.
    /// </summary>
    public static void JumpAnchorPos(RectTransform Rect, Vector2 endValue, float jumpPower, int numJumps, float time)
    {
        Rect.DOJumpAnchorPos(endValue, jumpPower, numJumps, time);
    }
    /// <summary>
    /// The defaults are passed straight to DOShakeAnchorPos. fadeOut makes the shake weaken toward
    /// the end.
    /// </summary>
    public static void AppendShakeAnchorPos(Sequence sequence, RectTransform Rect, float time, float strength = 100, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
    {
        sequence.Append(Rect.DOShakeAnchorPos(time, strength, vibrato, randomness, snapping, fadeOut));
    }
    /// <summary>
    /// DOMove targets a world position, even though a RectTransform is passed in.
    /// </summary>
    public static void AppendDoMove(Sequence sequence, RectTransform Rect, float x, float y, float z, float time )
    {
        sequence.Append(Rect.DOMove(new Vector3(x, y, z), time));
    }
    public static void JoinDoMove(Sequence sequence, RectTransform Rect, float x, float y, float z, float time)
    {
        sequence.Join(Rect.DOMove(new Vector3(x, y, z), time));

    }

    public static void Kill(TweenCallback back)
    {
    }

    /// <summary>
    /// In DOTween, a loop count of -1 repeats the sequence forever.
    /// </summary>
    public static void SetLoops(Sequence sequence, int loops) {
        sequence.SetLoops<Sequence>(loops);
    }

    public static void Play(Sequence sequence) {
        sequence.Play();
    }
    public static void Pause(Sequence sequence) {
        sequence.Pause();
    }
    public static bool IsPlaying(Sequence sequence) {
        return sequence.IsPlaying();
    }

    /// <summary>
    /// A standalone tween that is not attached to any sequence, as are the other DO methods below.
    /// </summary>
    public static void DOColor(Text text, float r, float g, float b, float a,  float time)
    {
        text.DOColor(new Color(r, g, b, a), time);
    }

    public static void DOColor(Image image, float r, float g, float b, float a,  float time)
    {
        image.DOColor(new Color(r, g, b, a), time);
    }
    public static void DOColor(Outline outline, float r, float g, float b, float a,  float time)
    {
        outline.DOColor(new Color(r, g, b, a), time);
    }
    /// <summary>
    /// The sequence argument is not used. The tween starts on its own, outside any sequence.
    /// </summary>
    public static void DOAnchorPos(Sequence sequence,RectTransform Rect, float x, float y, float time)
    {
        Rect.DOAnchorPos(new Vector2(x, y), time);
    }
    public static void DOAnchorPosX(RectTransform Rect, float x, float time)
    {
        Rect.DOAnchorPosX(x, time);
    }
    public static void DOAnchorPosY(RectTransform Rect, float y, float time)
    {
        Rect.DOAnchorPosY(y, time);
    }
    public static void DOScale(RectTransform Rect, float x, float y, float z, float time)
    {
        Rect.DOScale(new Vector3(x, y, z), time);
    }

    /// <summary>
    /// anchoredPosition is the pivot's position relative to the anchor reference point.
    /// </summary>
    public static void SetAnchoredPosition(RectTransform Rect,float x,float y)
    {
        Rect.anchoredPosition = new Vector2(x, y);
    }
    /// <summary>
    /// 获取Rect 2位置
    /// </summary>
    public static Vector2 GetAnchoredPosition(RectTransform Rect)
    {
        return Rect.anchoredPosition;
    }
    /// <summary>
    /// 设置Rect 3D位置
    /// </summary>
    public static void SetAnchoredPosition3D(RectTransform Rect, float x, float y, float z)
    {
        Rect.anchoredPosition3D = new Vector3(x, y, z);
    }
    /// <summary>
    /// 获取Rect 3D位置
    /// </summary>
    public static Vector3 GetAnchoredPosition3D(RectTransform Rect)
    {
        return Rect.anchoredPosition3D;
    }
    /// <summary>
    /// 设置Rect锚点位置
    /// </summary>
    public static void SetAnchorMax(RectTransform Rect, float x, float y)
    {
        Rect.anchorMax = new Vector2(x, y);
    }
    /// <summary>
    /// 获取Rect锚点位置
    /// </summary>
    public static Vector2 GetAnchorMax(RectTransform Rect)
    {
        return Rect.anchorMax;
    }
    /// <summary>
    /// 设置Rect锚点位置
    /// </summary>
    public static void SetAnchorMin(RectTransform Rect, float x, float y)
    {
        Rect.anchorMin = new Vector2(x, y);
    }
    /// <summary>
    /// 获取Rect锚点位置
    /// </summary>
    public static Vector2 GetAnchorMin(RectTransform Rect)
    {
        return Rect.anchorMin;
    }
    /// <summary>
    /// 设置偏移位置
    /// </summary>
    public static void SetOffsetMax(RectTransform Rect, float x, float y)
    {
        // offsetMax is the top-right corner's offset from anchorMax.
        Rect.offsetMax = new Vector2(x, y);
    }
    /// <summary>
    /// 获取偏移位置
    /// </summary>
    public static Vector2 GetOffsetMax(RectTransform Rect)
    {
        return Rect.offsetMax;
    }
    /// <summary>
    /// 设置偏移位置
    /// </summary>
    public static void SetOffsetMin(RectTransform Rect, float x, float y)
    {
        // offsetMin is the bottom-left corner's offset from anchorMin.
        Rect.offsetMin = new Vector2(x, y);
    }
    /// <summary>
    /// 获取偏移位置
    /// </summary>
    public static Vector2 GetOffsetMin(RectTransform Rect)
    {
        return Rect.offsetMin;
    }
    /// <summary>
    /// 设置中心位置
    /// </summary>
    public static void SetPivot(RectTransform Rect, float x, float y)
    {
        Rect.pivot = new Vector2(x, y);
    }
    /// <summary>
    /// 获取中心位置
    /// </summary>
    public static Vector2 GetPivot(RectTransform Rect)
    {
        return Rect.pivot;
    }
    /// <summary>
    /// 获取size
    /// </summary>
    public static Vector2 GetRectSize(RectTransform Rect)
    {
        // rect.size is the actual size, while sizeDelta is that size minus the anchor span. For
        // example, with anchors from (0,0) to (1,1) in an 800x600 parent, a sizeDelta of (-20,-20)
        // gives a size of (780,580).
        return Rect.rect.size;
    }
    /// <summary>
    /// 设置sizeDelta
    /// </summary>
    public static void SetSizeDelta(RectTransform Rect, float x, float y)
    {
        Rect.sizeDelta = new Vector2(x, y);
    }
    /// <summary>
    /// 获取sizeDelta
    /// </summary>
    public static Vector2 GetSizeDelta(RectTransform Rect)
    {
        return Rect.sizeDelta;
    }
}
