// The scene that Unity would load, built in code and wired as its inspector would wire it. Prefabs,
// sprites and clips are blank placeholders named after their fields; no art is in the repo.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameScene
{
	public readonly GameObject car;

	public readonly contacto contacto;

	public readonly Rigidbody rigidbody;

	readonly GameObject[] emitters, panels;

	public readonly Image sound, toggle;

	public readonly bio bio;

	public readonly Text levelText;

	public GameScene()
	{
		Engine.Clear();
		new GameObject("ground").AddComponent<Collider>();
		car = new GameObject("car");
		car.transform.position = new Vector3(0, 0.5f, 0);
		contacto = car.AddComponent<contacto>();
		car.AddComponent<sety>();
		rigidbody = car.AddComponent<Rigidbody>();
		contacto.Audio = car.AddComponent<AudioSource>();
		car.AddComponent<Collider>();
		emitters = new[] { "gray", "sparcs", "iskra", "zelp" }.Select(name => Add<EllipsoidParticleEmitter>(name).gameObject).ToArray();
		foreach (var field in typeof(contacto).GetFields())
		{
			if (field.FieldType == typeof(GameObject)) field.SetValue(contacto, emitters.FirstOrDefault(e => e.name == field.Name) ?? Prefab(field.Name));
			if (field.FieldType == typeof(AudioClip)) field.SetValue(contacto, new AudioClip { name = field.Name });
		}
		contacto.gh = Add<Text>("hits");
		contacto.th = Add<Text>("time");
		contacto.spo = new Sprite { name = "spo" };
		contacto.spt = new Sprite { name = "spt" };

		gromko gromko = Add<gromko>("sound");
		gromko.charge1tex = contacto.spo;
		gromko.charge2tex = contacto.spt;
		contacto.LifeBeuteUI = sound = gromko.gameObject.AddComponent<Image>();
		sound.sprite = contacto.spo;
		zaloopo zaloopo = Add<zaloopo>("toggle");
		zaloopo.charge1texz = new Sprite { name = "charge1texz" };
		zaloopo.charge2texz = new Sprite { name = "charge2texz" };
		toggle = zaloopo.gameObject.AddComponent<Image>();
		toggle.sprite = zaloopo.charge1texz;

		Add<Fkumenu>("Fkumenu");
		Add<facuzo>("facuzo");
		Add<facku>("facku");
		Add<pukuzo>("pukuzo");
		Add<opensite>("opensite");
		Add<dslw>("dslw");

		bio = Add<bio>("player");
		bio.gameObject.tag = "Player";
		Add<goplay>("pider").gameObject.tag = "pider";
		panels = new[] { new GameObject("lo"), new GameObject("lt"), new GameObject("lth") };
		levelText = Add<Text>("levelText");
		foreach (string icon in new[] { "levv1", "levv2", "levv3" })
		{
			tolev1 level = Add<tolev1>(icon);
			level.lo = panels[0];
			level.lt = panels[1];
			level.lth = panels[2];
			level.text = levelText;
		}
		Engine.Load();
	}

	static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// A blank prefab: an asset, not an object of the scene.
	/// </summary>
	static GameObject Prefab(string name)
	{
		GameObject prefab = new GameObject(name);
		Engine.objects.Remove(prefab);
		return prefab;
	}

	public GameObject Find(string name)
	{
		return Engine.objects.FirstOrDefault(o => o.name == name);
	}

	/// <summary>
	/// The car drives into a new object with that tag and a Collider, placed where the car stands;
	/// returns that object.
	/// </summary>
	public GameObject Hit(string tag)
	{
		GameObject target = new GameObject(tag) { tag = tag };
		target.transform.position = car.transform.position;
		Engine.Send(car, "OnTriggerEnter", target.AddComponent<Collider>());
		return target;
	}

	public IEnumerable<GameObject> Emitting()
	{
		return emitters.Where(e => e.GetComponent<EllipsoidParticleEmitter>().emit);
	}

	public IEnumerable<GameObject> ShownPanels()
	{
		return panels.Where(p => p.activeSelf);
	}

	/// <summary>
	/// The player clicks the object, or the UI button on it.
	/// </summary>
	public void Click(GameObject target)
	{
		foreach (string message in new[] { "OnMouseDown", "OnMouseUp", "Onbt" }) Engine.Send(target, message);
	}
}
