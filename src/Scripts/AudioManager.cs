/*
 * Plays sound clips loaded on demand from asset bundles. Each bundle yields a prefab with an
 * AudioSource, which is instantiated under this object and cached by name. Three kinds of playback
 * share that cache: one-off effects through PlayAudio, an exclusive "single" channel that replaces
 * its previous clip, and a background channel. When a clip is not cached yet, the request is
 * remembered, and LoadAudioSource starts it once the load finishes. Every request is gated by
 * enableAudio, which Start sets from the saved "voice" preference.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AudioManager : MonoBehaviour {
	protected static AudioManager mInst;
	protected AudioSource mSingleAudioSource;
	protected AudioSource mBackAudioSource;
	/// <summary>
	/// Starts false, so play requests made before Start runs are ignored.
	/// </summary>
	protected bool mEnableAudio;
	
	/// <summary>
	/// Loaded sources keyed by the requested clip name; entries stay until Clear.
	/// </summary>
	protected Dictionary<string, AudioSource> mAudioList = new Dictionary<string, AudioSource>();
	protected string mSingleAudioName = string.Empty;
	protected string mBackAudioName = string.Empty;
	/// <summary>
	/// Names requested through PlayAudio while still loading; each is played once when its load
	/// completes.
	/// </summary>
	protected List<string> mWaitPlayAudio = new List<string>();

	/// <summary>
	/// Names with a load in progress, so repeated requests for one clip start only one load.
	/// </summary>
	protected List<string> mLoadingAudio = new List<string>();
	
	public static AudioManager instance
	{
		get{
			if(mInst == null)
			{
				GameObject go = new GameObject("AudioManager");
				mInst = go.AddComponent<AudioManager>();
				DontDestroyOnLoad(go);
			}
			
			return mInst;
		}
	}

    public bool enableAudio
    {
        get
        {
            return mEnableAudio;
        }
        set
        {
            // Only a real change acts; assigning the current value neither restarts nor stops
            // anything.
            if(mEnableAudio != value)
            {
                mEnableAudio = value;
                
                if(mEnableAudio)
                {
                    EnableAudio();
                }
                else
                {
                    DisableAudio();    
                }
            }
        }
    }
    
    protected void EnableAudio()
    {
        // Resumes the background clip remembered while audio was off; PlayBackAudio stores the
        // name even when disabled for this reason.
        PlayBackAudio(mBackAudioName);
    }
    
    protected void DisableAudio()
    {
        if(mSingleAudioSource != null)
        {
            if(mSingleAudioSource.isPlaying)
                mSingleAudioSource.Stop();
        }
        
        if(mBackAudioSource != null)
        {
            if(mBackAudioSource.isPlaying)
                mBackAudioSource.Stop();
        }
    }
	
// Use this for initialization
	void Start () {
		
        // GetInt returns 0 when the key is missing, so audio is on by default; any nonzero stored
        // value turns it off.
        int flag = PlayerPrefs.GetInt("voice");
        enableAudio = (flag == 0);
	}

// Update is called once per frame
	void Update () {
		
	}
    
    public void Clear()
    {
        foreach (KeyValuePair<string, AudioSource> source in mAudioList)
        {
            if(source.Value != null)
            {
                if(source.Value.isPlaying)
                    source.Value.Stop();
                
                Destroy(source.Value.gameObject);
            }
        }

        mAudioList.Clear();
    }
    
    public void PlayAudio(string audioName)
    {
        if(string.IsNullOrEmpty(audioName))
            return;
        
        if(enableAudio == false)
            return;
         
        AudioSource source = null;
		// On a cache miss the name is queued and a load starts; LoadAudioSource ignores the call
		// if that name is already loading.
		if (!mAudioList.TryGetValue(audioName, out source))
        {
            if(!mWaitPlayAudio.Contains(audioName))
                mWaitPlayAudio.Add(audioName);
            
            StartCoroutine(LoadAudioSource(audioName));
            return;
        }
        
        if(source == null)
            return;
        
		source.Play();
    }
	
	public void PlaySingleAudio(string audioName)
	{
        // Returns before storing the name, so a single-channel request made while disabled is not
        // resumed later.
        if(enableAudio == false)
            return;
        
        mSingleAudioName = audioName;
        
		if(mSingleAudioSource != null)
		{
			// Loaded objects are renamed to their clip name, so this compares clip names; the same
			// clip restarts from the beginning.
			if(string.Equals(audioName, mSingleAudioSource.name))
			{
				if(mSingleAudioSource.isPlaying)
					mSingleAudioSource.Stop();
				
				mSingleAudioSource.Play();
				return;
			}

			if(mSingleAudioSource.isPlaying)
				mSingleAudioSource.Stop();

			mSingleAudioSource = null;
		}

        if(string.IsNullOrEmpty(audioName))
            return;
		
		// On a miss the out parameter becomes null, leaving the channel empty until the load
		// assigns it through mSingleAudioName.
		if (!mAudioList.TryGetValue(audioName, out mSingleAudioSource))
        {
            StartCoroutine(LoadAudioSource(audioName));
            return;
        }
        
        if(mSingleAudioSource == null)
            return;
        
		mSingleAudioSource.Play();
	}
	
	public void PlayBackAudio(string audioName)
	{
        // Stored before the enable check so that EnableAudio can start this clip later.
        mBackAudioName = audioName;
        
        if(enableAudio == false)
            return;
        
		if(mBackAudioSource != null)
		{
			if(string.Equals(audioName, mBackAudioSource.name))
			{
				// Unlike the single channel, the same background clip keeps playing if it already
				// is; it is restarted, at full volume, only when stopped.
				if(!mBackAudioSource.isPlaying)
                {
                    mBackAudioSource.volume = 1.0f;
					mBackAudioSource.Play();
                }
				return;
			}
			
			if(mBackAudioSource.isPlaying)
				mBackAudioSource.Stop();
			
			mBackAudioSource = null;
		}
		
        if(string.IsNullOrEmpty(audioName))
            return;
        
		if (!mAudioList.TryGetValue(audioName, out mBackAudioSource))
        {
            StartCoroutine(LoadAudioSource(audioName));
            return;
        }
        
        if(mBackAudioSource == null)
            return;

        mBackAudioSource.volume = 1.0f;
        mBackAudioSource.Play();
	}
	
	public IEnumerator LoadAudioSource(string audioName)
	{
        if (string.IsNullOrEmpty(audioName))
            yield break;
		
		if(mLoadingAudio.Contains(audioName))
			yield break;
		
		mLoadingAudio.Add(audioName);
        
        List<string> pathList = AssetManager.instance.GetAllDependencies(audioName.ToLower());
        BatchAsset batchAsset = AssetManager.instance.LoadBatchAsset(pathList, AssetPathType.Type_RunAssets);
        yield return StartCoroutine(batchAsset.Wating());
        batchAsset.LoadAll();
        // Only the first asset of the batch is used, and below only the first asset name inside
        // its bundle.
        RyAsset asset = batchAsset.GetAsset(0);
        mLoadingAudio.Remove(audioName);

        if (asset.AssetBundle == null)
            yield break;

        GameObject obj = asset.AssetBundle.LoadAsset(asset.AssetBundle.GetAllAssetNames()[0]) as GameObject;

        if (obj == null)
            yield break;
        
        GameObject audioObj = GameObject.Instantiate(obj) as GameObject;
        if (audioObj == null)
            yield break;
        
        AudioSource audioSource = audioObj.GetComponent<AudioSource>();
        if (audioSource == null)
        {
            GameObject.Destroy(audioObj);
            yield break;
        }

		// Renamed to the requested name so the name comparisons in the play methods and below
		// match.
		audioObj.name = audioName;
        audioObj.transform.parent = this.transform;
        mAudioList.Add(audioName, audioSource);
        
        // One loaded clip can fill several roles at once (queued effect, single channel,
        // background channel); each is checked separately.
        if(mWaitPlayAudio.Contains(audioSource.name))
        {
            mWaitPlayAudio.Remove(audioSource.name);
            audioSource.Play();
        }
        
        if(string.Equals(audioSource.name, mSingleAudioName))
        {
            mSingleAudioSource = audioSource;
            if (mSingleAudioSource.isPlaying == false)
                mSingleAudioSource.Play();
        }
        
        if(string.Equals(audioSource.name, mBackAudioName))
        {
            mBackAudioSource = audioSource;
            if (mBackAudioSource.isPlaying == false)
                mBackAudioSource.Play();
        }
	}
}
