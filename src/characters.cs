/*
 * Shows one board skin out of twenty, chosen by the integer saved under the PlayerPrefs key
 * "board", which truck_score writes every frame. Each frame, Update rereads the key into
 * characternum. A value from 1 to 20 enables its matching object and disables all twenty other
 * fields, blood among them. The values 21 and 0 show nothing new; they are rewritten to 1 and 20,
 * so the following frame wraps around the cycle. Any other value matches no branch, and the
 * objects keep whatever state they last had. All twenty-one fields must be assigned, since every
 * branch touches each of them.
 */
using UnityEngine;


public class characters : MonoBehaviour
{
	/// <summary>
	/// Skin for value 1, and also the one shown after 21 wraps around.
	/// </summary>
	public GameObject norm;
	public GameObject japan;
	public GameObject tiger;
	public GameObject bowie;
	public GameObject mouth;
	public GameObject rainbow;
	public GameObject england;
	public GameObject OwlSkin;
	public GameObject skull;
	public GameObject UsaSkin;
	public GameObject hipster;
	public GameObject mexi;
	public GameObject girls;
	public GameObject fight;
	public GameObject hover;
	public GameObject allgold;
	public GameObject whale;
	/// <summary>
	/// No value selects this object, and every branch below switches it off, so it stays hidden
	/// while any value from 1 to 20 is stored.
	/// </summary>
	public GameObject blood;
	public GameObject goldhover;
	public GameObject firehover;
	/// <summary>
	/// Skin for value 20, and also the one shown after 0 wraps down.
	/// </summary>
	public GameObject godboard;
	/// <summary>
	/// Overwritten at the start of every Update, so a value typed into the Inspector lasts at most
	/// until the next frame.
	/// </summary>
	public int characternum;
	
	
	
	
	/// <summary>
	/// Runs every frame rather than once, so a choice saved elsewhere while this scene is running
	/// appears on the next frame, with no direct call between the scripts.
	/// </summary>
	void Update ()
	{




// GetInt returns 0 when the key was never saved; the 0 branch at the end turns that into 20.
characternum = PlayerPrefs.GetInt("board");

		

// These are separate ifs, not else-ifs, but a single stored value can match only one of them. Each
// branch turns its own object on first and the others off after it. If two fields point to the
// same object, the later false wins and that object stays hidden.
if(characternum ==1)


		{ norm.SetActive(true);




japan.SetActive(false);


tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);
		
UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);


hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);


}

// Reached when truck_score counts up from 1 to 2. On the next frame this branch shows japan and
// hides norm, which branch 1 had been showing.
if(characternum ==2)
		{ japan.SetActive(true);

norm.SetActive(false);




tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);


}

// Because this runs every frame, any other code that enables one of the other skins is overridden
// by the next frame while 3 stays stored.
if(characternum ==3)
		{ tiger.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);


bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}

// Deactivating a skin also deactivates everything parented under it, so each skin's children
// appear and disappear with it.
if(characternum ==4)
		{ bowie.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);


mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==5)
		{ mouth.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);



rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==6)
		{ rainbow.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

 

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
// Stepping through the values one at a time, as truck_buttons does, means each branch only needs
// to hide the skin shown last. Turning off all the others also covers jumps between any two
// values.
if(characternum ==7)
		{ england.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

 

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==8)
		{ OwlSkin.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

 

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==9)
		{ skull.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

 


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
// A direct jump, such as a saved 10 read on the first frame of a scene, works because this branch
// hides every other skin whatever was visible before.
if(characternum ==10)
		{ UsaSkin.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);



hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==11)
		{ hipster.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

 

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==12)
		{ mexi.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

 

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);


}
if(characternum ==13)
		{ girls.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

 

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==14)
		{ fight.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

 

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
// Order inside a branch only matters when two fields share an object. Otherwise the final state is
// one skin on and twenty off.
if(characternum ==15)
		{ allgold.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

 

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}

if(characternum ==16)
		{ whale.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

 

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
// Value 17 switches off goldhover and firehover, so exactly one of the three hover skins is
// visible at a time.
if(characternum ==17)
		{ hover.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

 

goldhover.SetActive(false);

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==18)
		{ goldhover.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

 

firehover.SetActive(false);

godboard.SetActive(false);

}
if(characternum ==19)
		{ firehover.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

 

godboard.SetActive(false);

}
// Top of the cycle. Counting up from here yields 21, which the next check turns back into 1.
if(characternum ==20)
		{ godboard.SetActive(true);
 
norm.SetActive(false);

japan.SetActive(false);

tiger.SetActive(false);

bowie.SetActive(false);

mouth.SetActive(false);

rainbow.SetActive(false);

england.SetActive(false);

OwlSkin.SetActive(false);

skull.SetActive(false);


UsaSkin.SetActive(false);

hipster.SetActive(false);

mexi.SetActive(false);

girls.SetActive(false);

fight.SetActive(false);

allgold.SetActive(false);

whale.SetActive(false);

blood.SetActive(false);

hover.SetActive(false);

goldhover.SetActive(false);

firehover.SetActive(false);

}
// 21 comes from truck_score, whose Update saves the score before clamping it. No skin branch
// matches, so the previous skin stays visible for that frame. Writing 1 here makes the next frame
// read 1 and show norm.
if(characternum ==21)
	PlayerPrefs.SetInt("board", 1);

// 0 means either the key was never saved or the count went below 1, which is saved as 0 before
// truck_score clamps it to 20. Writing 20 makes the next frame show godboard.
if(characternum ==0)
	PlayerPrefs.SetInt("board", 20);

		
		
		

	}
}
