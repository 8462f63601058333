/*
 * Opens the Store scene with a chosen coin balance and checks prices, discount badges, purchase
 * buttons, panels and the way back. Store sets the balance on the first save object and saves it
 * before going to Store, so the scene reads it; the caller disposes the returned Game. A host map
 * pointing at an unreachable port makes the price request fail, which tests the offline fallback.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
    // Main with a known coin balance, then the store through the menu's GoToSecne.
    static Game Store(int coins, string hostMap = null)
    {
        var g = new Game(hostMap);
        g.Do("wait 4");
        g.Saves.gamesaver.BalootCount = coins;
        g.Saves.gamesaver.SaveGameData();
        g.Do("click GoToSecne.go2Level Store", "wait 1");
        return g;
    }

    [Fact]
    public void OpeningShowsTheServersPricesAndBadgesThenClosesTheWaitPanel()
    {
        using var g = Store(0);
        var s = g.Screen;
        Assert.StartsWith("scene Store", s);
        // The 20000 pack is priced from the server at 15000, and that value is also kept in
        // storeText20000.
        foreach (var p in new[] { "price800:   تومان800", "price2000:   تومان2000", "price5000:   تومان5000", "price20000:   تومان15000", "price100000:   تومان100000" })
            Assert.Contains("text " + p + "\n", s);
        Assert.Contains("shown Discount5000", s);
        Assert.DoesNotContain("shown Discount800", s);
        // The wait text is still up one second after opening and is gone after two more.
        Assert.Contains("text wait:", s);
        Assert.Equal(15000, g.Saves.gamesaver8.storeText20000);
        g.Do("wait 2");
        Assert.DoesNotContain("text wait:", g.Screen);
    }

    [Fact]
    public void EachPackSpinsThenSaysItsCoinsAndCreditsNone()
    {
        using var g = Store(700);
        // _Buy10000 drives the 100000 pack. Each click shows the pack's spinner for one second,
        // then the confirm text names the pack's coins, while the balance stays 700 on screen and
        // in the reloaded save.
        foreach (var (buy, pack, coins) in new[] { ("_Buy800", "800", 1200), ("_Buy2000", "2000", 3000), ("_Buy5000", "5000", 7500), ("_Buy20000", "20000", 25000), ("_Buy10000", "100000", 200000) })
        {
            g.Do("click ButtonBazaar." + buy);
            Assert.Contains("shown Spinner" + pack + "\n", g.Screen);
            Assert.DoesNotContain("shown Button" + pack + "\n", g.Screen);
            g.Do("wait 1");
            Assert.Contains("shown Button" + pack + "\n", g.Screen);
            Assert.DoesNotContain("shown Spinner" + pack + "\n", g.Screen);
            Assert.Contains("text ConfirmText:  بلوط به شما اضافه شد" + coins + "\n", g.Screen);
        }
        Assert.Contains("text Baloot: 700\n", g.Screen);
        g.Saves.gamesaver.LoadGameData();
        Assert.Equal(700, g.Saves.gamesaver.BalootCount);
    }

    [Fact]
    public void PanelsCloseAndBackGoesToMainOrToTheCategoryItCameFrom()
    {
        using var g = Store(0);
        // The panels are opened directly on StoreBox so that only their close buttons are tested.
        var box = Host.Find<StoreBox>();
        box.PanelAddBaloot.SetActive(true);
        box.PanelHack.SetActive(true);
        Assert.Contains("text Tabrik: تبریک", g.Screen);
        Assert.Contains("text HackText: هک نکنید خوب نیس", g.Screen);
        g.Do("click StoreBox.closePanel", "click StoreBox.closePanelHack");
        Assert.DoesNotContain("Tabrik", g.Screen);
        Assert.DoesNotContain("HackText", g.Screen);
        g.Do("key escape", "wait 1");
        Assert.StartsWith("scene Main", g.Screen);
        // After going from Category through the ranking button into Store, back must return to
        // Category and leave isGoFromCategoryToRanking false.
        g.Do("click GoToSecne.go2Level Category", "wait 1", "click GoToRankingCategory.goToRankingFunc", "click GoToSecne.go2Level Store", "wait 1", "click backFromStore.goBackBtn", "wait 1");
        Assert.StartsWith("scene Category", g.Screen);
        Assert.False(g.Saves.gamesaver8.isGoFromCategoryToRanking);
    }

    [Fact]
    public void OfflineTheStoreKeepsTheLastPricesShowsNoBadgeAndStillOpens()
    {
        using var g = new Game("203.0.113.10=http://127.0.0.1:1");
        g.Do("wait 4");
        // A saved price of 900 must survive the failed request and be shown.
        g.Saves.gamesaver8.storeText800 = 900;
        g.Saves.gamesaver8.SaveGameData();
        g.Do("click GoToSecne.go2Level Store", "wait 3");
        Assert.Contains("text price800:   تومان900\n", g.Screen);
        Assert.DoesNotContain("Discount", g.Screen);
        Assert.DoesNotContain("text wait:", g.Screen);
    }
}
