/*
 * Reacts to trigger contacts by the touched object's tag. Smashable objects are destroyed and
 * replaced by debris prefabs scattered around their position with random rotations, optional
 * sounds play, and a hit counter shows in gh. Most smash branches set naba to 1 and point hinge at
 * one of four particle emitters. Update then switches that emitter on and, a few frames later,
 * switches all four off. Update also writes the time elapsed since Start into th. Start relies on
 * Main having chosen hinge before it switches emission off.
 */
using System;
using UnityEngine;

[Serializable]
public class contacto : MonoBehaviour
{
	public GameObject gray;

	public GameObject sparcs;

	public GameObject iskra;

	public GameObject zelp;

	/// <summary>
	/// Acts as the sound switch: every PlayOneShot in this class runs only while this image shows
	/// the spo sprite.
	/// </summary>
	public UnityEngine.UI.Image LifeBeuteUI;

	public Sprite spo;

	public Sprite spt;

	/// <summary>
	/// Time.time captured in Start; the on-screen clock counts from here.
	/// </summary>
	private float startTime;

	private string textTime;

	private float guiTime;

	private int minutes;

	private int seconds;

	private int fraction;

	/// <summary>
	/// Counts destroyed smashable objects; Main resets it to 0.
	/// </summary>
	private int hits;

	/// <summary>
	/// Counter for "zv" and "rklm" contacts; Main does not reset it.
	/// </summary>
	public int piz;

	/// <summary>
	/// Read by the checkpoint test but never written in this class.
	/// </summary>
	public int nump;

	/// <summary>
	/// Number of checkpoints passed in order; Main resets it to 0.
	/// </summary>
	public int tecn;

	public AudioClip dze;

	public AudioClip tgp;

	public AudioClip kuri;

	public AudioClip bika;

	public AudioClip steklo;

	public AudioClip caca;

	public AudioClip suhh;

	public AudioClip impact;

	public AudioClip crsh;

	public AudioClip crsha;

	public AudioClip crshb;

	public AudioClip crshc;

	public AudioClip woodcrsh;

	public AudioClip kamen;

	public AudioClip myen;

	public AudioSource Audio;

	public GameObject sgnsa;

	public GameObject sgnsb;

	public GameObject sgnba;

	public GameObject sgnbb;

	public GameObject Mash;

	public GameObject Mee;

	public GameObject Meea;

	public GameObject Meeb;

	public GameObject Meec;

	public GameObject Meed;

	public GameObject Dereva;

	public GameObject Derevaaz;

	public GameObject Derevabz;

	public GameObject Derevaa;

	public GameObject Derevab;

	public GameObject Sasnar;

	public GameObject Sasnara;

	public GameObject Sasnarb;

	public GameObject Sasnarc;

	public GameObject drovar;

	public GameObject drovara;

	public GameObject drovarb;

	public GameObject oskolok;

	public GameObject oskoloka;

	public GameObject oskolokb;

	public GameObject oskolokc;

	public GameObject Derevaaza;

	public GameObject Derevabza;

	public GameObject soroka;

	public GameObject fragment;

	public GameObject fragmenta;

	public GameObject fragmentb;

	public GameObject fragmentc;

	public GameObject bigax;

	public GameObject sklo;

	public GameObject skloa;

	public GameObject sklob;

	public UnityScript.Lang.Array arrayz;

	public UnityEngine.UI.Text gh;

	public UnityEngine.UI.Text th;

	/// <summary>
	/// Emitter that the next burst turns on. Each smash branch reassigns it, and Update's shutdown
	/// leaves it on gray's emitter until the next smash.
	/// </summary>
	public EllipsoidParticleEmitter hinge;

	/// <summary>
	/// Burst frame counter: 0 means idle, a smash sets 1, and Update counts up from there.
	/// </summary>
	public int naba;

	public contacto()
	{
		arrayz = new UnityScript.Lang.Array();
	}

	public virtual void Start()
	{
		// Main must run before emission is switched off below, because it is what assigns hinge.
		Main();
		naba = 0;
		hinge.emit = false;
		startTime = Time.time;
		gh.text = "Hits - 0";
	}

	public virtual void Update()
	{
		// Trace after a smash sets naba to 1: the first Update makes it 2 and turns emission on,
		// then 3 and 4, and the fourth Update makes it 5 and turns all four emitters off.
		if (naba > 0)
		{
			naba++;
			if (!hinge.emit)hinge.emit = true ;
			// All four are switched off, not just hinge. If two smashes land in one frame, the
			// emitter enabled first is still covered.
			if (naba > 4)
			{
				naba = 0;
				hinge = iskra.GetComponent<EllipsoidParticleEmitter>();
				hinge.emit = false;
				hinge = sparcs.GetComponent<EllipsoidParticleEmitter>();
				hinge.emit = false;
				hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
				hinge.emit = false;
				hinge = gray.GetComponent<EllipsoidParticleEmitter>();
				hinge.emit = false;
			}
		}
		// Example: guiTime 125.5 gives minutes 2, seconds 5 and fraction 50, shown as "02:05:50".
		// The third field is hundredths of a second, not seconds.
		guiTime = Time.time - startTime;
		minutes = (int)(guiTime/60);
		seconds = (int)(guiTime%60);
		fraction = (int)(guiTime*100%100);
		textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
		th.text = textTime;
	}

	public virtual void FlipCar()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Only the "woodstlb" branch assigns s. An object carries a single tag, so s is still 0
		// when the "tree" branch reads it.
		float s = 0;
		// The tag tests are independent ifs, but only one can match. Destroy takes effect after
		// the frame's update, so later tests can still read other's tag.
		if (other.gameObject.tag == "trava")
		{
			{
				int n = 0;
				// Spawns four Mash copies, each offset by 1–5 on x, 1–10 on y and 1–3 on z from
				// the touched object.
				for (; n < 4; n++)
				{
					Vector3 pos = new Vector3(other.transform.position.x + UnityEngine.Random.Range(1f, 5f), other.transform.position.y + UnityEngine.Random.Range(1f, 10f), other.transform.position.z + UnityEngine.Random.Range(1f, 3f));
					GameObject.Instantiate(Mash, pos, Quaternion.Euler(new Vector3(UnityEngine.Random.Range(1f, 180f), UnityEngine.Random.Range(1f, 180f), UnityEngine.Random.Range(1f, 180f))));
				}
			}
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(caca);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "cactus")
		{
			{
				int i = 0;
				for (; i < 4; i++)
				{
					// The integer Range excludes its upper bound, so r is 1 to 4 and one of the
					// four prefabs is always chosen.
					int r = UnityEngine.Random.Range(1, 5);
					// This overwrites the Mee field itself, so a later "cactuse" contact spawns
					// whichever prefab was picked last, or the inspector value if no cactus has
					// been hit yet.
					if (r == 1)Mee = Meea;
					if (r == 2)Mee = Meeb;
					if (r == 3)Mee = Meec;
					if (r == 4)Mee = Meed;
					// Each copy is raised by its loop index, stacking them 0–3 units up.
					Vector3 pos = new Vector3(other.transform.position.x + UnityEngine.Random.Range(1f, 10f), other.transform.position.y + i, other.transform.position.z);
					GameObject.Instantiate(Mee, pos, Quaternion.Euler(new Vector3(UnityEngine.Random.Range(1f, 180f), UnityEngine.Random.Range(1f, 180f), UnityEngine.Random.Range(1f, 180f))));
				}
			}
			naba = 1;
			hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(bika);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "cactuse")
		{
			Vector3 pos = new Vector3(other.transform.position.x + 10, other.transform.position.y + 10, other.transform.position.z);
			// Spawns a single copy of the current Mee, unrotated, 10 units right of and above the
			// object.
			GameObject.Instantiate(Mee, pos, Quaternion.identity);
			naba = 1;
			hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(caca);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "woodstlb")
		{
			// All three pieces share this one random angle, spread across different axis pairs.
			float dag = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			Vector3 rot = new Vector3(dag, dag, 0);
			GameObject.Instantiate(Derevaa, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y + 4, other.transform.position.z);
			rot = new Vector3(dag, 0, dag);
			GameObject.Instantiate(Derevaa, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y + 5, other.transform.position.z - 1);
			rot = new Vector3(0, dag, dag);
			GameObject.Instantiate(Derevab, pos, Quaternion.Euler(rot));
			naba = 1;
			hinge = sparcs.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(crsh);
			// The value drawn here is not read again within this call.
			s = UnityEngine.Random.Range(1f, 20f);
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(woodcrsh);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "wood-stlb")
		{
			// Spawns one soroka at the object's position. This branch starts no particle burst.
			float anss = UnityEngine.Random.Range(1f, 180f);
			Vector3 rot = new Vector3(anss, 0, anss);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z);
			GameObject.Instantiate(soroka, pos, Quaternion.Euler(rot));
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(crshc);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "tree")
		{
			// Seven pieces are spawned, each with its own random angle in 1–360. The three drovar
			// pieces share the same offset as Sasnarc.
			float anss = UnityEngine.Random.Range(1f, 360f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z);
			GameObject.Instantiate(Sasnar, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(Sasnara, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z - 1);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(Sasnarb, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(Sasnarc, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(drovar, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(drovara, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			anss = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(drovarb, pos, Quaternion.Euler(new Vector3(anss, 0, anss)));
			naba = 1;
			hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)
			{
				// With s at 0, only s1 decides. For example, s1 = 17 plays crsha and crshb, s1 =
				// 12 plays only crsha, and s1 = 8 plays neither. woodcrsh always follows.
				float s1 = UnityEngine.Random.Range(1f, 20f);
				if (!(s1 <= 10) && !(s >= 12))Audio.PlayOneShot(crsha);
				if (!(s1 <= 15) && !(s >= 19))Audio.PlayOneShot(crshb);
				Audio.PlayOneShot(woodcrsh);
			}
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "skala")
		{
			float nu = UnityEngine.Random.Range(1f, 360f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z);
			GameObject.Instantiate(oskolok, pos, Quaternion.Euler(new Vector3(nu, 0, nu)));
			pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			nu = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(oskoloka, pos, Quaternion.Euler(new Vector3(nu, 0, nu)));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z - 1);
			nu = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(oskolokb, pos, Quaternion.Euler(new Vector3(nu, 0, nu)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			nu = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(oskolokc, pos, Quaternion.Euler(new Vector3(nu, 0, nu)));
			naba = 1;
			// Rock shards use the iskra emitter.
			hinge = iskra.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)
			{
				Audio.PlayOneShot(kamen);
				Audio.PlayOneShot(dze);
			}
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "sarai")
		{
			float gra = UnityEngine.Random.Range(1f, 360f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z);
			// The first fragment is placed unrotated; the other three get random angles.
			GameObject.Instantiate(fragment, pos, Quaternion.identity);
			pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			gra = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(fragmenta, pos, Quaternion.Euler(new Vector3(gra, 0, gra)));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z - 1);
			gra = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(fragmentb, pos, Quaternion.Euler(new Vector3(gra, 0, gra)));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y, other.transform.position.z - 2);
			float nu = UnityEngine.Random.Range(1f, 360f);
			GameObject.Instantiate(fragmentc, pos, Quaternion.Euler(new Vector3(nu, 0, nu)));
			naba = 1;
			hinge = gray.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(tgp);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		// "zv" and "rklm" pickups count in piz rather than hits, and they replace the hit text with
		// the bare piz value until the next smash writes "Hits - " again.
		if (other.gameObject.tag == "zv")
		{
			piz++;
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(impact);
			GameObject.Destroy(other.gameObject);
			// Logs the name of this object, not the one touched.
			Debug.Log(gameObject.name + " Trigger");
			gh.text = string.Empty +piz;
		}
		if (other.gameObject.tag == "rklm")
		{
			piz++;
			// Opens a web page through Application.OpenURL and plays no sound.
			Application.OpenURL("http://www.promo-portal.example/");
			GameObject.Destroy(other.gameObject);
			gh.text = string.Empty +piz;
		}
		// Checkpoint objects are not destroyed and do not count as hits.
		if (other.gameObject.tag == "point")
		{
			// When nump is 5 and tecn is 0, the contact is ignored entirely.
			if (!(nump == 5 && tecn == 0))
			{
				// Example: with nump 3 and tecn 2, tecn becomes 3 and "checkpoint3" is shown. With
				// nump 3 and tecn 0, "lost checkpoint" is shown. tecn can only advance again once
				// nump has changed.
				if (nump - 1 == tecn)
				{
					tecn++;
					gh.text = "checkpoint" + tecn;
				}
				else gh.text = "lost checkpoint";
			}
		}
		if (other.gameObject.tag == "palm")
		{
			float fan = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			// The four Derevaaz pieces share this rotation. Derevabz below uses a fixed 240 on x.
			Vector3 rot = new Vector3(fan, fan, 0);
			GameObject.Instantiate(Derevaaz, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y + 4, other.transform.position.z);
			GameObject.Instantiate(Derevaaz, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 5, other.transform.position.y + 6, other.transform.position.z + 7);
			GameObject.Instantiate(Derevaaz, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 8, other.transform.position.y + 5, other.transform.position.z - 7);
			GameObject.Instantiate(Derevaaz, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y + 1, other.transform.position.z - 1);
			rot = new Vector3(240, fan, 0);
			GameObject.Instantiate(Derevabz, pos, Quaternion.Euler(rot));
			naba = 1;
			hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(crsh);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "suho")
		{
			float fans = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y + 2, other.transform.position.z);
			Vector3 rot = new Vector3(fans, fans, 0);
			GameObject.Instantiate(Derevaaza, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 2, other.transform.position.y + 4, other.transform.position.z);
			// Unlike the palm branch, the later three pieces switch to rotating on the x and z
			// axes.
			rot = new Vector3(fans, 0, fans);
			GameObject.Instantiate(Derevaaza, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 5, other.transform.position.y + 6, other.transform.position.z + 7);
			rot = new Vector3(fans, 0, fans);
			GameObject.Instantiate(Derevaaza, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x - 8, other.transform.position.y + 5, other.transform.position.z - 7);
			rot = new Vector3(fans, 0, fans);
			GameObject.Instantiate(Derevaaza, pos, Quaternion.Euler(rot));
			pos = new Vector3(other.transform.position.x + 2, other.transform.position.y + 1, other.transform.position.z - 1);
			rot = new Vector3(240, fans, 0);
			GameObject.Instantiate(Derevabza, pos, Quaternion.Euler(rot));
			naba = 1;
			hinge = gray.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(crsh);
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(suhh);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "biga")
		{
			// Spawns one bigax at the object's position and uses the iskra emitter.
			float fansa = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z);
			Vector3 rot = new Vector3(fansa, fansa, 0);
			GameObject.Instantiate(bigax, pos, Quaternion.Euler(rot));
			naba = 1;
			hinge = iskra.GetComponent<EllipsoidParticleEmitter>();
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(bika);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "stklo")
		{
			Vector3 pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z);
			// All three glass pieces spawn unrotated.
			Vector3 rot = Vector3.zero;
			GameObject.Instantiate(sklo, pos, Quaternion.Euler(rot));
			GameObject.Instantiate(skloa, new Vector3(other.transform.position.x, other.transform.position.y, other.transform.position.z), Quaternion.Euler(rot));
			GameObject.Instantiate(sklob, new Vector3(other.transform.position.x, other.transform.position.y + 1, other.transform.position.z), Quaternion.Euler(rot));
			// Here the particle burst is tied to the sound switch as well: with the other sprite,
			// no sparks and no sound.
			if (LifeBeuteUI.sprite == spo)
			{
				Audio.PlayOneShot(steklo);
				naba = 1;
				hinge = iskra.GetComponent<EllipsoidParticleEmitter>();
			}
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		if (other.gameObject.tag == "sgnb")
		{
			float fansaa = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z);
			Vector3 rot = new Vector3(0, fansaa, fansaa);
			GameObject.Instantiate(sgnba, pos, Quaternion.Euler(rot));
			GameObject.Instantiate(sgnbb, new Vector3(other.transform.position.x, other.transform.position.y + 1, other.transform.position.z), Quaternion.Euler(rot));
			// As with glass, sparks only start while the sound switch shows spo.
			if (LifeBeuteUI.sprite == spo)
			{
				Audio.PlayOneShot(kuri);
				naba = 1;
				hinge = iskra.GetComponent<EllipsoidParticleEmitter>();
			}
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
		// This sign variant plays only the sound and never starts a particle burst.
		if (other.gameObject.tag == "sgns")
		{
			float ans = UnityEngine.Random.Range(1f, 180f);
			Vector3 pos = new Vector3(other.transform.position.x + 2, other.transform.position.y, other.transform.position.z);
			Vector3 rot = new Vector3(0, ans, ans);
			GameObject.Instantiate(sgnsa, pos, Quaternion.Euler(rot));
			GameObject.Instantiate(sgnsb, new Vector3(other.transform.position.x, other.transform.position.y + 1, other.transform.position.z), Quaternion.Euler(rot));
			if (LifeBeuteUI.sprite == spo)Audio.PlayOneShot(kuri);
			GameObject.Destroy(other.gameObject);
			hits++;
			gh.text = "Hits - " + hits;
		}
	}

	/// <summary>
	/// Resets the hit and checkpoint counters and selects zelp as the current emitter. It does not
	/// update the hit text. Unity does not call Main itself, so Start calls it.
	/// </summary>
	public virtual void Main()
	{
		tecn = 0;
		hits = 0;
		// Start switches this emitter off right after Main returns, so zelp starts idle.
		hinge = zelp.GetComponent<EllipsoidParticleEmitter>();
	}
}
