/*
 * Downloads three images once at start, then cycles a RawImage through them by counting Update
 * calls. The coroutine stores the textures in three fields that Update reads, so until the
 * downloads finish, Update assigns whatever those fields already hold.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class WebImageToUi : MonoBehaviour
{
    public RawImage ImgWeb;

    public int Time;

    public Texture myTexture;
    public Texture myTexture2;
    public Texture myTexture3;


    private void Start()
    {

        StartCoroutine(GetTexture());

    }

    IEnumerator GetTexture()
    {

        using UnityWebRequest www = UnityWebRequestTexture.GetTexture("http://www.banners.example//NascarUnofficial/1.jpg");
        using UnityWebRequest www2 = UnityWebRequestTexture.GetTexture("http://www.banners.example//NascarUnofficial/2.jpg");
        using UnityWebRequest www3 = UnityWebRequestTexture.GetTexture("http://www.banners.example//NascarUnofficial/3.jpg");
        // The three requests are awaited one after another, so the second request starts only once
        // the first has completed.
        yield return www.SendWebRequest();
        yield return www2.SendWebRequest();
        yield return www3.SendWebRequest();
        // If any download fails, no texture is stored at all.
        if (www.isNetworkError || www.isHttpError || www2.isNetworkError || www2.isHttpError || www3.isNetworkError || www3.isHttpError)

        {

            // Logs the first non-null error message among the three requests.
            Debug.Log(www.error ?? www2.error ?? www3.error);

        }
        else
        {
            myTexture = ((DownloadHandlerTexture)www.downloadHandler).texture;
            myTexture2 = ((DownloadHandlerTexture)www2.downloadHandler).texture;
            myTexture3 = ((DownloadHandlerTexture)www3.downloadHandler).texture;

            // Shows the first image at once rather than waiting for the next Update.
            ImgWeb.texture = myTexture;
        }

    }


    // Update is called once per frame
    void Update()
    {
        // Time counts frames, not seconds. It resets to 0 once it passes 400, so each full cycle
        // spans 401 Update calls.
        Time = Time + 1;

        if (Time < 100)
        {

            ImgWeb.texture = myTexture;

        }

        if (Time > 100 & Time < 200)
        {

            ImgWeb.texture = myTexture2;

        }

          if (Time > 300)
        {

            ImgWeb.texture = myTexture3;

        }

        if (Time > 400)
        {

            Time = 0;

        }

    }
}
