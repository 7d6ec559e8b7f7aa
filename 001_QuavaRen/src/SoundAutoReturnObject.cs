using UnityEngine;

public class SoundAutoReturnObject : MonoBehaviour
{
    public AudioSource AudioSrc { get; private set; }
    public SoundGripper Gripper;

    public string SrcName = string.Empty;
    float Playtime = 0;

    void OnEnable()
    {
        if (AudioSrc == null)
        {
            AudioSrc = gameObject.GetComponentInChildren<AudioSource>();
        }

    }

    public void Play(float volume, bool isLoop,bool is2DSound)
    {
        if (AudioSrc != null)
        {
            //가까이 있을 때는 크고 멀리 있을 수록 줄어든다
            AudioSrc.rolloffMode = AudioRolloffMode.Linear;

            //도플러링에 대한 값
            AudioSrc.dopplerLevel = 0.68f;

            //3D 와 2D niceness 을 보간한다
            AudioSrc.spatialBlend = 1;

            AudioSrc.playOnAwake = false;

            //2D 입장에서 들어주기를 원할 때 사용
            if (is2DSound == true)
            {
                AudioSrc.spatialBlend = 0;
            }

            // 최대한 들리는 범위
            AudioSrc.maxDistance = 20;
            //ambientVolume[ 리스트의 밸류 ]
            AudioSrc.volume = volume;
            AudioSrc.loop = isLoop;
            // The clip must be set before Play; Update counts this length down to zero and then
            // releases. A looping sound does not count down and stays until Release is called.
            Playtime = isLoop ? float.PositiveInfinity : AudioSrc.clip.length;
            AudioSrc.Play();
        }
    }

    void Update()
    {
        // Playtime stays at or below zero until Play runs, so Play must come before the next
        // Update after enabling or the object releases at once.
        if (Playtime > 0)
        {
            Playtime -= Time.deltaTime;
        }
        if (AudioSrc != null && Playtime <= 0)
        {
            AutoRelease();
        }
    }

    void AutoRelease()
    {
        if (Gripper != null)
        {
            Gripper.ReleaseAuto();
            Gripper = null;
        }
        else
        {
            Release();
        }
    }

    public void Release()
    {
        if (AudioSrc != null)
        {
            AudioSrc.Stop();

            if (MonoSingletonWithCreate<SoundManager>.IsValid())
            {
                GameUtility.AddChild(transform, MonoSingletonWithCreate<SoundManager>.Instance.transform);
            }

            var queue = gameObject.GetComponent<QueueBehaviour>();
            if (queue != null)
            {
                queue.Release();
            }

            // Clearing AudioSrc stops Update from releasing again every frame; OnEnable fetches it
            // anew on reuse.
            AudioSrc = null;
        }
    }
}
