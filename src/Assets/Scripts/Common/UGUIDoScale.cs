/*
 * Pulses a RectTransform's scale in an endless DOTween loop: up to m_to over m_scaleTime, hold for
 * m_duration, back to m_from over m_scaleTime, then wait m_waitTime. With the defaults, one cycle
 * lasts 0.3 + 0.1 + 0.3 + 0.3 = 1.0 s. The sequence is built only in Start. ShowAnim pauses or
 * resumes it, and updateInfo only rewrites the fields.
 */
using UnityEngine;
using DG.Tweening;

public class UGUIDoScale : MonoBehaviour
{
    [SerializeField]
    private Vector3 m_from = Vector3.one;  // 起始值
    [SerializeField]
    private Vector3 m_to = new Vector3(1.2f, 1.2f, 1.0f);  // 结束值

    [SerializeField]
    private float m_scaleTime = 0.3f;
    [SerializeField]
    private float m_duration = 0.1f;
    [SerializeField]
    private float m_waitTime = 0.3f;
    private RectTransform m_imgTransform;
    private DG.Tweening.Ease m_myEase = DG.Tweening.Ease.InOutBack;
    private float m_passTime = 0;

    DG.Tweening.Sequence sequence;

    // Use this for initialization
    void Start()
    {
        updatePlayAni();
    }

    private void updatePlayAni()
    {

        m_imgTransform = this.transform.GetComponent<RectTransform>();
        sequence = DG.Tweening.DOTween.Sequence();

        sequence.Append(m_imgTransform.DOScale(m_to, m_scaleTime));
        sequence.AppendInterval(m_duration);
        sequence.Append(m_imgTransform.DOScale(m_from, m_scaleTime));
        sequence.AppendInterval(m_waitTime);
        // -1 repeats the four steps without end until the sequence is killed.
        sequence.SetLoops(-1);
    }

    private void OnDestroy()
    {
        if (sequence != null)
        {
            // Killing the sequence stops it from tweening a transform that no longer exists.
            sequence.Kill();
        }
    }

    public void ShowAnim(bool isShow)
    {
        if (isShow)
        {
            sequence.Play();
        }
        else
        {
            sequence.Pause();
            // The scale is reset to one, not to m_from, while the sequence is paused.
            m_imgTransform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// The running sequence already holds the old values. These new fields take effect only if a
    /// sequence is built again, and only Start builds one.
    /// </summary>
    public void updateInfo(Vector3 from, Vector3 to, float scaleTime, float duration, float waitTime)
    {
        m_from = from;
        m_to = to;
        m_scaleTime = scaleTime;
        m_duration = duration;
        m_waitTime = waitTime;
    }
}
