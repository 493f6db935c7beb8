/*
 * Builds each object by hand, fills private fields through the reflective Set extension, fires
 * Start and Update with SendMessage, then prints the result, reading back values that Time,
 * Application and SceneManager keep as plain statics.
 */
#:project ../src/Game.csproj
// The start: plays Unity's part for a hub scene.
using AlreNor.Hub;
using AlreNor.Services.MetaGame.CrossPromotion;
using AlreNor.Services.MetaGame.Shop;
using AlreNor.Tools.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

var loading = new GameObject();
// Set returns its target, so loadingText keeps the text component whose text each pass of the loop
// prints.
var loadingText = loading.AddComponent<TextMeshProUGUI>().Set("text", "Loading");
loading.AddComponent<TextLoadingAnimation>();
loading.SendMessage("Start");
// Five passes, with the clock set to 0, 1, 2, 3 and 4 seconds before each Update.
for (var second = 0; second <= 4; second++)
{
    Time.realtimeSinceStartup = second;
    loading.SendMessage("Update");
    Console.WriteLine($"loading: {loadingText.text}");
}

var buttonText = new GameObject().AddComponent<Text>();
var hubButton = new GameObject().AddComponent<HUBButton>().Set("text", buttonText)
    .Set("IconSelect", new Color(1, 1, 1)).Set("IconUnSelect", new Color(0, 0, 0));
foreach (var selected in new[] { true, false })
{
    hubButton.SetValue(selected);
    Console.WriteLine($"button {selected}: {buttonText.color}");
}

var hubAccess = new GameObject().AddComponent<HubAccessBehaviour>()
    .Set("Portrait", new SceneField().Set("m_SceneName", "HubPortrait"))
    .Set("Landscape", new SceneField().Set("m_SceneName", "HubLandscape"));
foreach (var hub in new[] { HUB_CHOOSED.Portrait, HUB_CHOOSED.Landscape })
{
    hubAccess.Set("_choosenHub", hub).ClickOnButton();
    // LoadingScene holds the last name passed to LoadSceneAsync, so it keeps the previous value if
    // a click loads nothing.
    Console.WriteLine($"access {hub}: {UnityEngine.SceneManagement.SceneManager.LoadingScene}");
}

var featureField = new GameObject();
var feature = new GameObject();
var image = feature.AddComponent<Image>();
var button = feature.AddComponent<Button>();
feature.AddComponent<HUBFeatureImage>().Set("FeatureField", featureField).Set("Image", image).Set("Button", button);
feature.SendMessage("Start");
button.onClick.Invoke();
// OpenedURL stays null unless the click reached Application.OpenURL.
Console.WriteLine($"feature shown: {featureField.activeSelf && image.enabled && image.sprite != null}, opens: {Application.OpenedURL}");

var container = new GameObject();
// The container already holds a child without a text component, which prints as "shop: " with
// nothing after it while it remains.
new GameObject().transform.SetParent(container.transform);
var prefab = new GameObject();
// The prefab carries the text component that ShopProductView.Init writes the product name into.
prefab.AddComponent<TextMeshProUGUI>();
prefab.AddComponent<ShopProductView>();
var shop = new GameObject();
shop.AddComponent<ShopManager>().Set("ProductsContainer", container).Set("DefaultShopProductPrefab", prefab);
shop.SendMessage("Start");
foreach (Transform entry in container.transform)
{
    Console.WriteLine($"shop: {entry.GetComponent<TextMeshProUGUI>()?.text}");
}
