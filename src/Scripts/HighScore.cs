/*
 * Stores up to ten name and score pairs in PlayerPrefs, under keys built from "HighScore" and a
 * slot number starting at 1. Reading stops at the first slot without a score key. SaveHighScore
 * reloads the slots, places the new entry by descending score and writes back the first ten; Start
 * loads and prints them.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class HighScore : MonoBehaviour {
	/// <summary>
	/// Set only in Start; SaveHighScore uses its own local list, so this one is not refreshed after
	/// a save.
	/// </summary>
	List<Scores> _scores;

	// Use this for initialization
	void Start () {
		_scores = GetHighScore ();
		for (int i = 0; i < _scores.Count; i++) {
			print ("Name: "+_scores[i].name+"           Score: "+_scores[i].score);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SaveHighScore(string name, int score){
		List<Scores> _scores = new List<Scores> ();

		for (int i = 1; i <= 10; i++) {
			if (PlayerPrefs.HasKey ("HighScore" + i + "score")) {
				Scores s = new Scores ();
				s.score = PlayerPrefs.GetInt ("HighScore" + i + "score");
				s.name = PlayerPrefs.GetString ("HighScore" + i + "name");
				_scores.Add (s);
			} else {
				break;
			}
		}

		// Appends if there is room and the score is not above the last entry; e.g. 50,30 plus 40
		// is inserted at index 1, giving 50,40,30.
		if (_scores.Count == 0 || _scores.Count < 10 && score <= _scores [_scores.Count - 1].score) {
			Scores s = new Scores ();
			s.name = name;
			s.score = score;
			_scores.Add (s);
		} else {
			for (int i = 1; i <= _scores.Count && i <= 10; i++) {
				if (score > _scores [i - 1].score) {
					Scores sc = new Scores ();
					sc.name = name;
					sc.score = score;
					_scores.Insert (i - 1, sc);
					break;
				}
			}
		}

		for (int i = 1; i <= 10 && i <= _scores.Count; i++) {
			PlayerPrefs.SetString ("HighScore" + i + "name", _scores [i - 1].name);
			PlayerPrefs.SetInt ("HighScore" + i + "score", _scores [i - 1].score);
		}


	}

	List<Scores> GetHighScore(){
		List<Scores> _scores = new List<Scores> ();

		for (int i=1; i<=10; i++) {
			if(PlayerPrefs.HasKey("HighScore"+i+"score")){
				Scores s = new Scores ();
				s.score = PlayerPrefs.GetInt ("HighScore" + i + "score");
				s.name = PlayerPrefs.GetString ("HighScore" + i + "name");
				_scores.Add (s);
			}else{
				break;
			}

		}
		return _scores;

	}
	void OnGUI(){

	}
}

class Scores{
	public int score;
	public string name;
}
