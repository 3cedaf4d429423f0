/*
 * Runs a 3D main menu: each left click or tap casts a ray from the camera, and the hit collider's
 * name selects starting the game scene, opening a store page or quitting. An interstitial ad is
 * requested at start and requested again whenever one closes.
 */
using UnityEngine;
using System.Collections;

public class mainMenu : MonoBehaviour
{
    /// <summary>
    /// Replaced on every YeniReklamAl call, so ReklamiGoster always checks the latest request.
    /// </summary>
    GoogleMobileAds.Api.InterstitialAd reklamObjesi;
    public RaycastHit hit;
    public string url;
    public Camera cam;
    public Material playMaterial;
    public Texture loading;
    public Texture playTex;

    void Start ()
    {
        playMaterial.mainTexture = playTex;

        YeniReklamAl(null, null);
    }

    void Update () 
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            control(Input.mousePosition);
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

void control (Vector3 position)
    {
        Ray ray=cam.ScreenPointToRay(position);

        // A miss, or a collider beyond 5000 units, does nothing.
        if (Physics.Raycast(ray, out hit, 5000f))
        {
            string hitedname = hit.collider.name;

            Debug.Log("hitedname is " + hitedname);

            // Names are matched by substring, so "playButton" also counts as play.
            if (hitedname.Contains("play"))
            {
                playMaterial.mainTexture = loading;
                Application.LoadLevel("GamePlay");

                StopAllCoroutines();
                StartCoroutine(ReklamiGoster());
            }
            else if(hitedname.Contains("more"))
            {
                StopAllCoroutines();
                StartCoroutine(ReklamiGoster());
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Garsarix&hl=tr");
            }
            if(hitedname.Contains("exit"))
            {
                Application.Quit();
            }

        }
    }

    /// <summary>
    /// Polls once per frame until the ad reports loaded, then shows it.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        if (!reklamObjesi.IsLoaded()) YeniReklamAl(null, null);
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show(); 
    }

    public void YeniReklamAl(object sender, System.EventArgs args)
    {
        if (reklamObjesi != null)
        {
            reklamObjesi.Destroy();
        }
        reklamObjesi = new GoogleMobileAds.Api.InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        // Handling its own AdClosed event makes each closed ad start loading a new one.
        reklamObjesi.AdClosed += YeniReklamAl;

        reklamObjesi.LoadAd(new GoogleMobileAds.Api.AdRequest.Builder().Build());
    }
}
