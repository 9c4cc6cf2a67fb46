// The scenes, built by the host in place of the engine's scene files: just the objects the scripts
// find, show or bind, named as the scripts name them, with their buttons bound as a scene binds
// them. There is no art.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder only creates objects and components; no script runs until the host's first frame,
/// and scripts then run in the order their objects were made here.
/// </summary>
static class Scenes
{
	public static void Register()
	{
		// These are the names the command line and LoadLevelAdditive look up.
		Application.scenes["boot"] = Boot;
		Application.scenes["Mokou"] = Mokou;
		Application.scenes["d2mokotan"] = D2mokotan;
	}

	static GameObject Obj(string name, GameObject parent = null)
	{
		// A plain Transform means the object never appears on Look's ui lines; its position is
		// relative to its parent, so children move with it.
		return new GameObject(name, false, parent == null ? null : parent.transform);
	}

	static RectTransform Ui(string name, GameObject parent = null)
	{
		return (RectTransform)new GameObject(name, true, parent == null ? null : parent.transform).transform;
	}

	// A UI object with its script.
	static T Ui<T>(string name, GameObject parent = null) where T : Component, new()
	{
		return Ui(name, parent).gameObject.AddComponent<T>();
	}

	static void Bind(Component component, System.Action push)
	{
		// This adds the Button that the host's click needs; clicking an object without one prints
		// "ignored".
		component.gameObject.AddComponent<Button>().onClick = push;
	}

	static void Boot()
	{
		Obj("NewBehaviour").AddComponent<NewBehaviourScript>();
	}

	static void Mokou()
	{
		GameObject papa = Obj("MMDPapa");
		// MMDPapaScript is added before mokouScript, so in each frame its Update runs first.
		papa.AddComponent<MMDPapaScript>();
		mokouScript mokou = papa.AddComponent<mokouScript>();
		papa.AddComponent<Collider>();
		foreach (string name in new[] { "うどんげ（物理演算版）", "上白沢慧音改", "鍵山雛(改)ver.3,00", "FrandreScarletVer1.1", "RemiliaScarletVer1.1b", "FUTO改", "茨木華扇-ver.1.11", "レティさん",
			"udongetamaPapa", "rethitamaPapa", "hinatamaPapa", "keinetamaPapa", "remiliatamaPapa", "hurantamaPapa" })
		{
			// The models start inactive, so Look lists none of them until a script turns one on.
			Obj(name, papa).SetActiveRecursively(false);
		}
		GameObject kouma = Obj("kouma12", papa);
		GameObject flame = Obj("Flame", kouma);
		flame.AddComponent<FlameScript>();
		// The emitters sit under Flame, which sits under kouma12 and MMDPapa, so they move with
		// the player.
		foreach (string name in new[] { "InnerCore", "OuterCore", "Smoke" })
		{
			Obj(name, flame).AddComponent<ParticleEmitter>();
		}
		GameObject tikaihonoo = Obj("tikaihonoo", kouma);
		tikaihonoo.AddComponent<tikaihonooScript>();
		tikaihonoo.AddComponent<Collider>();
		GameObject tewi = Obj("てゐ", papa);
		tewi.AddComponent<tewiScript>();
		tewi.AddComponent<Animator>();
		Obj("八意永琳ver1.3", papa);
		Obj("永遠亭", papa);

		GameObject flamemini = Obj("flamemini");
		flamemini.AddComponent<flameminiScript>();
		Obj("InnerCore2", flamemini).AddComponent<ParticleEmitter>();
		GameObject questPapa = Obj("questPapa");
		questPapa.AddComponent<questPapaScript>();
		// Two entries per page for pages 1 to 23, from questkami1q1 to questkami23q2, matching
		// mokouScript's 23 stage flags.
		for (int page = 1; page <= 23; page++)
		{
			Obj("questkami" + page + "q1", questPapa);
			Obj("questkami" + page + "q2", questPapa);
		}
		// The camera is a plain object, so it is reported only on Look's camera line.
		Obj("camera").AddComponent<cameraScript>();

		// The AudioSource makes the title logo print as audible while it is active and unmuted.
		Ui<titlelogoScript>("titlelogo").gameObject.AddComponent<AudioSource>();
		gyarariScript gyarari = Ui<gyarariScript>("gyarari");
		Bind(gyarari, gyarari.gyarariPush);
		gyararihaikeiScript haikei = Ui<gyararihaikeiScript>("gyararihaikei");
		// The arrows and the switch are children of the background, so hiding the background hides
		// them for both Look and Click.
		Bind(Ui("gyararimigi", haikei.gameObject), haikei.migiPush);
		Bind(Ui("gyararihidari", haikei.gameObject), haikei.hidariPush);
		Bind(Ui("gyararikirikae", haikei.gameObject), haikei.kirikaePush);
		Ui<gohobiScript1>("gohobi1");
		Ui<gohobiScript2>("gohobi2");
		Ui<gohobiScript3>("gohobi3");
		Ui<gohobiScript4>("gohobi4");
		Ui<gohobiScript5>("gohobi5");
		Ui<gohobiScript6>("gohobi6");
		Ui<gohobiScript7>("gohobi7");
		Ui<gohobiScript8>("gohobi8");
		Ui<serihuScript>("serihu").gameObject.AddComponent<Text>();

		questmigiScript questmigi = Ui<questmigiScript>("questmigi");
		Bind(questmigi, questmigi.questmigiPush);
		questhidariScript questhidari = Ui<questhidariScript>("questhidari");
		Bind(questhidari, questhidari.questhidariPush);
		questkirikaeScript questkirikae = Ui<questkirikaeScript>("questkirikae");
		Bind(questkirikae, questkirikae.kirikaePush);
		Ui<questpageScript>("questpage").gameObject.AddComponent<Text>();
		Ui<starScript>("star");
		// These two objects carry no script of their own; both call the player's mokouScript.
		Bind(Ui("questkaisi"), mokou.questkaisiPush);
		Bind(Ui("modoru"), mokou.modoruPush);

		eirinmigiScript eirinmigi = Ui<eirinmigiScript>("eirinmigi");
		Bind(eirinmigi, eirinmigi.eirinmigiPush);
		eirinkounyuScript eirinkounyu = Ui<eirinkounyuScript>("eirinkounyu");
		Bind(eirinkounyu, eirinkounyu.kounyuPush);
		Ui<eirinstatusScript>("eirinstatus").gameObject.AddComponent<Text>();
		Ui<eirintext2Script>("eirintext2").gameObject.AddComponent<Text>();
		eirinyakuScript eirinyaku = Ui<eirinyakuScript>("eirinyaku");
		Bind(eirinyaku, eirinyaku.eirinyakuPush);

		Ui<mokouhpScript>("mokouhp").gameObject.AddComponent<Image>();
		tekihpScript tekihp = Ui<tekihpScript>("tekihp");
		tekihp.gameObject.AddComponent<Image>();
		// As a child of tekihp, it is shown only while the enemy bar is shown.
		Ui<hpkurukuruScript>("hpkurukuru", tekihp.gameObject);
		tameruScript tameru = Ui<tameruScript>("tameru");
		Bind(tameru, tameru.tameruPush);
		shotScript shot = Ui<shotScript>("shot");
		Bind(shot, shot.shotPush);
		sitenScript siten = Ui<sitenScript>("siten");
		Bind(siten, siten.sitenPush);

		Ui<RawImage1Script>("RawImage1");
		Ui<RawImage2Script>("RawImage2");
		Ui<RawImage3Script>("RawImage3");
		Ui<RawImage4Script>("RawImage4");
		Ui<RawImage4Script1>("RawImage41");
		Ui<RawImage4Script10>("RawImage410");
		Ui<RawImage4Script11>("RawImage411");
		Ui<RawImage4Script12>("RawImage412");
		Ui<RawImage4Script13>("RawImage413");
		Ui<RawImage4Script14>("RawImage414");
		Ui<serihuwakuScript>("serihuwaku");
		tweetScript tweet = Ui<tweetScript>("tweet");
		Bind(tweet, tweet.tweetPush);
		tweet1Script tweet1 = Ui<tweet1Script>("tweet1");
		Bind(tweet1, tweet1.reviewPush);
		Ui<hukkatuScript>("hukkatu");
		// A plain object, so its sound shows only as an "audible" line.
		GameObject pityun = Obj("pityun");
		pityun.AddComponent<pityunScript>();
		pityun.AddComponent<AudioSource>();
		gotitleScript gotitle = Ui<gotitleScript>("gotitle");
		gotitle.gameObject.AddComponent<AudioSource>();
		Bind(gotitle, gotitle.gotitlePush);
	}

	/// <summary>
	/// Built by "dotnet host.dll d2mokotan" or by a script's LoadLevelAdditive, which adds these
	/// objects to the scene already running.
	/// </summary>
	static void D2mokotan()
	{
		Ui<okutama1Script>("okutama1");
		Ui<okutama2Script>("okutama2");
		Ui<tensuuScript>("tensuu").gameObject.AddComponent<Text>();
		d2mokotanScript d2mokotan = Ui<d2mokotanScript>("d2mokotan");
		d2mokotan.gameObject.AddComponent<AudioSource>();
		// janpuPush sets the speed to 15 only on the ground at -193, and Update takes 1 off per
		// frame, so the height climbs by 14, 13 and so on and is back at -193 after 29 frames.
		Bind(Ui("janpu"), d2mokotan.janpuPush);
	}
}
