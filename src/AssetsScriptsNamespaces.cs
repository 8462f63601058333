// Grid.cs imports these namespaces and uses nothing from them; declaring them lets its usings resolve.
namespace Assets.Scripts.TaraneGame { }
namespace Assets.Scripts.ZarbolmasaleGame { }
