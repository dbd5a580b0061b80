/*
 * Lets a UI element be dragged as a faded copy and lets it accept drops from other draggable
 * elements that carry the same matching string. When a drag begins, the element clones itself
 * under the scene object named "Canvas" and fades every Image, Text and Outline on the clone to
 * alpha 0.7. It also makes the clone ignore raycasts, so the element under the pointer can receive
 * OnDrop. OnDrag moves the clone to the pointer. OnEndDrag destroys the clone and passes the
 * release screen position to EndDragDelegate. A matching drop copies the dragged element's Image
 * sprite onto the drop target.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Serialization;

public class UGUIForDrag : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler, IDropHandler
{
    /// <summary>
    /// Holds the copy created by the current drag. It stays null until the first drag begins.
    /// </summary>
    private Transform prefabTran;
    public string matching;
    /// <summary>
    /// Keeps values that were serialized under the earlier field name. When this is false, the drag
    /// handlers do nothing and drops coming from this element are rejected.
    /// </summary>
    [FormerlySerializedAs("isCanDrug")]
    public bool drag = true;
    private Vector2Delegate endDragDelegate;

    public delegate void Vector2Delegate(Vector2 go);

    public Vector2Delegate EndDragDelegate
    {
        get
        {
            return endDragDelegate;
        }

        set
        {
            endDragDelegate = value;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!drag)
        {
            return;
        }

        Vector3 vector3;
        // Converts the screen point into a world point on the plane of the copy's RectTransform,
        // using the camera that saw the press. If the conversion fails, the copy keeps its last
        // position.
        if (RectTransformUtility.ScreenPointToWorldPointInRectangle(prefabTran.GetComponent<RectTransform>(), eventData.position, eventData.pressEventCamera, out vector3))
        {
            prefabTran.transform.position = vector3;
        }

    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (!drag)
        {
            return;
        }

        // This requires an object named "Canvas" in the scene. The clone is reparented there, so
        // its scale is reset on the next line instead of keeping the value it had relative to the
        // original parent.
        prefabTran = Instantiate(this.transform, GameObject.Find("Canvas").transform);
        prefabTran.localScale = Vector3.one;

        // Keeps the RGB of the color and sets only the alpha to the fixed value 0.7. Applying it
        // twice gives the same result as applying it once.
        Func<Image, bool> ImgColor = (img) =>
        {
            if (!img)
                return false;
            img.color = new Color(img.color.r, img.color.g, img.color.b, 0.7f);
            return true;
        };
        Func<Text, bool> TextColor = (text) =>
        {
            if (!text)
                return false;
            text.color = new Color(text.color.r, text.color.g, text.color.b, 0.7f);
            Outline[] outlines = text.GetComponents<Outline>();
            if (outlines != null)
            {
                foreach (var item in outlines)
                {
                    if (item)
                        item.effectColor = new Color(item.effectColor.r, item.effectColor.g, item.effectColor.b, 0.7f);
                }
            }
            return true;
        };

        Func<Image[], bool> ImgColors = (imgs) =>
        {
            if (imgs == null)
                return false;
            foreach (var item in imgs)
            {
                if (item)
                    ImgColor(item);
            }
            return true;

        };
        Func<Text[], bool> TextColors = (texts) =>
        {
            if (texts == null)
                return false;
            foreach (var item in texts)
            {
                if (item)
                    TextColor(item);
            }
            return true;

        };
        // GetComponentsInChildren also returns the root's own components, so the root Image and
        // Text are faded twice. Because the alpha is set to the fixed value 0.7 rather than
        // scaled, the result is unchanged.
        Func<Transform, bool> TranColor = (tran) =>
        {
            if (null == tran)
                return false;
            ImgColor(tran.GetComponent<Image>());
            TextColor(tran.GetComponent<Text>());
            ImgColors(tran.GetComponentsInChildren<Image>());
            TextColors(tran.GetComponentsInChildren<Text>());
            return true;
        };
        TranColor(prefabTran);
        // Without this CanvasGroup, the copy under the pointer would catch the raycast, and the
        // target beneath would never get OnDrop.
        CanvasGroup group = prefabTran.gameObject.AddComponent<CanvasGroup>();
        group.blocksRaycasts = false;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // The copy is destroyed before the drag flag is checked. A copy made before drag was
        // switched off is therefore still removed.
        if (prefabTran)
            Destroy(prefabTran.gameObject);
        if (!drag)
        {
            return;
        }
        // The delegate is called without a null check, so it must be assigned before a drag ends
        // while drag is true.
        EndDragDelegate(eventData.position);
    }
    public void OnDrop(PointerEventData eventData)
    {

        // pointerDrag is the original element where the drag started, not the copy. If it has no
        // UGUIForDrag, IsSameMessage receives null and the drop is rejected.
        GameObject go = eventData.pointerDrag;
        UGUIForDrag uguifordrag = go.GetComponent<UGUIForDrag>();
        if (uguifordrag != null && !uguifordrag.drag)
        {
            return;
        }
        if (IsSameMessage(uguifordrag))
        {
            Debug.Log("信息匹配成功");
        }
        else
        {
            Debug.Log("信息匹配失败");
            return;
        }
        // Both this object and the dragged object must have an Image component.
        this.GetComponent<Image>().sprite = go.GetComponent<Image>().sprite;

    }

    /// <summary>
    /// The comparison is an exact string comparison of matching. Two null strings count as a match,
    /// but a null message never matches.
    /// </summary>
    private bool IsSameMessage(UGUIForDrag message)
    {
        if (message != null && message.matching == matching)
        {
            return true;
        }
        return false;
    }



}
