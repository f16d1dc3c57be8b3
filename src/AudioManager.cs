using UnityEngine;

public class AudioManager : MonoBehaviour {
	public AudioClip m_WrongAnswer;
	
	public AudioClip m_RightAnswerFriendly;
	public AudioClip m_RigthAnswerEnemy;
	public AudioClip m_TargetAcquiredAudio;
	public AudioClip m_FirstRequestAudio;
	public AudioClip m_SecondRequestAudio;
	public AudioClip m_NegativeContactAudio;
	
	// Use this for initialization
	void Start () 
	{
        
    }
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	/// <summary>
	/// The sound plays only when a target is acquired; deselecting is silent.
	/// </summary>
	public void TargetSelected(bool abTargetAcquired)
	{
		if (abTargetAcquired)
		{
			audio.PlayOneShot(m_TargetAcquiredAudio);
		}
	}
	
	public void AnswerCorrect(bool abFriendly)
	{

	}

	public void AnswerWrong()
	{
		audio.PlayOneShot(m_WrongAnswer);
	}

	/// <summary>
	/// The radio calls, sent upwards by Raptor1Discoverer, NeedID and EnemyEngage for a seen target.
	/// </summary>
	public void FirstRequest()
	{
		audio.PlayOneShot(m_FirstRequestAudio);
	}

	public void SecondRequest()
	{
		audio.PlayOneShot(m_SecondRequestAudio);
	}

	public void NegativeContact()
	{
		audio.PlayOneShot(m_NegativeContactAudio);
	}
}
