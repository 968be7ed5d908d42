using UnityEngine;

/// <summary>
/// The letters lying in the world (each carries its letter id on a CommonIDPrefab). The player
/// picks one up by walking up to it: it leaves the world and goes into the notebook. Save keeps
/// which ones are gone, per save slot, the way the weather and ailments keep theirs.
/// </summary>
public class LetterManager : MonoBehaviour
{
    public static LetterManager mInstance;

    public GameObject[] letters;

    // How near the player must come to pick a letter up.
    public float pickUpDistance = 2f;

    private Transform m_player;

    void Awake()
    {
        mInstance = this;
    }

    void Start()
    {
        m_player = GameObject.FindGameObjectWithTag("Player").transform;

        // A new game finds every letter in its place.
        if (GameDataKit.CheckIfNewGame())
        {
            return;
        }

        int index = UserDataControl.mInstance.mGameSystem.CurrentIndex;
        foreach (GameObject letter in letters)
        {
            if (PlayerPrefs.GetInt(Key(letter, index), 0) == 1)
            {
                letter.SetActive(false);
            }
        }
    }

    void Update()
    {
        foreach (GameObject letter in letters)
        {
            if (letter.activeSelf && Vector3.Distance(m_player.position, letter.transform.position) < pickUpDistance)
            {
                letter.SetActive(false);
                UINotebookDirector.mInstance.GetProp_Letter(letter.GetComponent<CommonIDPrefab>().id);
            }
        }
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    public void Save()
    {
        int index = UserDataControl.mInstance.mGameSystem.CurrentIndex;
        foreach (GameObject letter in letters)
        {
            PlayerPrefs.SetInt(Key(letter, index), letter.activeSelf ? 0 : 1);
        }
    }

    // For example "Letter_10003_2": letter 10003 in save slot 2.
    private string Key(GameObject letter, int index)
    {
        return "Letter_" + letter.GetComponent<CommonIDPrefab>().id + "_" + index;
    }
}
