/*
 * Tracks lives and goals for a shooting game by handling GoalDetermine.EventFinishShoot in OnGoal,
 * subscribed in Start and removed in OnDestroy. A goal adds to the count, while a miss paints one
 * ball icon red and spends a life. When lives fall below zero, gameplay objects are disabled and
 * the end screen shows the goals and the saved record. NewLevel changes the player only after a
 * miss and refreshes the goal text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ChapeGoalManager : MonoBehaviour
{
    public DemoShoot demoShoot;
    public AutoResetAfterShootFinish autoReset;
    public GKDebug gkDebug;
    public Transform balls;
    public Transform newLevel;
    private int lives;
    private int goals;
    public Players player;
  
    /// <summary>
    /// Result of the last shot, which NewLevel reads to decide whether to change the player.
    /// </summary>
    bool goal;
    float gkLevel;
    public Transform endScreen;
    public Transform canvasControl;
    public Transform controlers;
    public Transform core;
    void Start()
    {
        // With nine lives, the tenth miss ends the game, so balls needs at least ten children for
        // indexes 9 down to 0.
        lives = 9;

        EnableRandomPos();
        gkDebug.onValueChanged_LevelGK(0.5f);
        GoalDetermine.EventFinishShoot += OnGoal;
    }

    private void OnDestroy()
    {
        GoalDetermine.EventFinishShoot -= OnGoal;
    }



    public void EnableWall(bool value)
    {
        demoShoot.IsWallKick = value;
    }



    public void EnableRandomPos()
    {
        autoReset.RandomNewPos = true;
    }

    public void DisableRandomPos()
    {
        autoReset.RandomNewPos = false;
    }
    void OnGoal(bool isGoal, Area area)
   {
      if(isGoal)
      {
         goal = true;
         goals = goals + 1;
      }
      else
      {
         goal = false;
         RemoveBall();
      }
   }

   void RemoveBall()
   {
      balls.GetChild(lives).GetComponent<Image>().color = Color.red;
      lives -= 1;

      if(lives < 0)
      {
        GetComponent<AudioSource>().Stop();
        endScreen.gameObject.SetActive(true);
        // PlayerPrefs.GetInt returns 0 when no record is stored, so the first game's goals become
        // the record.
        int record = PlayerPrefs.GetInt("record");
        if (goals > record)
        {
            PlayerPrefs.SetInt("record", goals);
            record = goals;
        }

        GetComponent<Ads>().ShowAd();
        endScreen.GetChild(1).GetComponent<Text>().text = "Goals: " + goals + "\nRecord: " + record;
        controlers.gameObject.SetActive(false);
        canvasControl.gameObject.SetActive(false);
        core.gameObject.SetActive(false);   
      }
   }

   public void NewLevel()
   {
      if(!goal)
         player.ChangePlayer();

       balls.parent.GetChild(1).GetComponent<Text>().text = "Goals: " + goals;
   }

   public void Restart()
   {
        Debug.Log("restart");
           SceneManager.LoadScene("Main");
   }
}
