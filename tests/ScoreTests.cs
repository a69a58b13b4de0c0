/*
 * Checks the coin components by sending OnTriggerEnter with a collider tagged 'coin' or another
 * tag, then reading the score text, the score field, played sounds, GUI labels and the loaded
 * level. The collector theory feeds coins one frame at a time up to each type's threshold. The
 * counter theory uses Counter to wire two UI Text objects and fixed score settings into each
 * counter type. Types are reached through dynamic, so one test body can read the same-named
 * members on every listed type.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 6 and 7: coin collection and level change, UI score counters.</summary>
public class ScoreTests : SceneTest
{
    [Theory]
    [InlineData(typeof(CoinCollector), 32, "haivintolvl17")]
    [InlineData(typeof(CoinCollector2), 6, "gioco-completato")]
    [InlineData(typeof(CoinCollectorHud), 15, "level4")]
    [InlineData(typeof(CoinCollectorLevel2), 92, "bramevialvl2")]
    [InlineData(typeof(CoinCollectorLevel4), 50, "bramevialvl4")]
    [InlineData(typeof(CoinCollectorLevel5), 46, "bramevialvl5")]
    [InlineData(typeof(CoinCollectorLevel6), 60, "bramevialvl6")]
    [InlineData(typeof(CoinCollectorLevel18), 74, "bramevialvl18")]
    [InlineData(typeof(CoinCollectorLevel19), 48, "haivintolvl19")]
    [InlineData(typeof(CoinCollectorLevel20), 18, "haivintolvl20")]
    [InlineData(typeof(CoinCollectorLevel21), 58, "haivintolvl21")]
    [InlineData(typeof(CoinCollectorLevel22), 48, "haivintolvl22")]
    [InlineData(typeof(CoinCollectorLevel23), 48, "haivintolvl23")]
    [InlineData(typeof(CoinCollectorLevel24), 22, "haivintolvl24")]
    [InlineData(typeof(CoinScoreLevel7), 54, "haivintolvl7")]
    [InlineData(typeof(CoinScoreLevel8), 78, "haivintolvl8")]
    [InlineData(typeof(CoinScoreLevel9), 48, "haivintolvl9")]
    [InlineData(typeof(CoinScoreLevel11), 58, "haivintolvl11")]
    [InlineData(typeof(CoinScoreLevel12), 64, "haivintolvl12")]
    [InlineData(typeof(CoinScoreLevel13), 54, "haivintolvl13")]
    [InlineData(typeof(CoinScoreLevel14), 56, "haivintolvl14")]
    [InlineData(typeof(CoinScoreLevel15), 66, "haivintolvl15")]
    public void Each_coin_adds_two_and_the_threshold_loads_the_level(Type collector, int threshold, string level)
    {
        // The player carries an AudioSource so each coinSound play is recorded. The first frame
        // lets the component start before any coin arrives.
        var player = Make("Player", typeof(AudioSource), collector);
        dynamic script = player.GetComponent(collector);
        var clip = new AudioClip();
        script.coinSound = clip;
        Engine.Frame(Step);

        var score = 0;
        // Each pass adds one coin and one frame, and the level must stay unloaded until the score
        // reaches the threshold. For example, a threshold of 32 takes 16 coins, and the level
        // loads after the last one.
        while (score < threshold)
        {
            Assert.Equal("", Application.loadedLevelName);
            var coin = Make("coin", typeof(SphereCollider));
            player.SendMessage("OnTriggerEnter", coin.GetComponent<Collider>());
            Engine.Frame(Step);
            score += 2;
            // The collected coin object must be gone after its frame.
            Assert.False(coin);
            Assert.Equal("Score: " + score, (string)script.scoreText);
        }

        Assert.Equal(score, (int)script.score);
        // coinSound plays once per coin: score / 2 entries, all the same clip.
        Assert.Equal(Enumerable.Repeat(clip, score / 2), player.audio.played);
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void CoinCollectorHud_draws_the_score_with_its_skin_every_frame()
    {
        var player = Make("Player", typeof(AudioSource), typeof(CoinCollectorHud));
        var hud = player.GetComponent<CoinCollectorHud>();
        hud.mySkin = new GUISkin();

        Engine.Frame(Step);
        // The label is drawn at (10, 10, 500, 200) with the assigned skin, one per frame, and its
        // text follows the score after a coin.
        Assert.Equal((new Rect(10, 10, 500, 200), "Score: 0", hud.mySkin), Assert.Single(GUI.labels));
        player.SendMessage("OnTriggerEnter", Make("coin", typeof(SphereCollider)).GetComponent<Collider>());
        Engine.Frame(Step);
        Assert.Equal("Score: 2", Assert.Single(GUI.labels).text);
    }

    [Theory]
    [InlineData(typeof(ScoreCounterlvl1), "haivintolvl1")]
    [InlineData(typeof(ScoreCounterlvl02), "haivintolvl2")]
    [InlineData(typeof(ScoreCounterlvl03), "haivintolvl3")]
    [InlineData(typeof(ScoreCounterlvl04), "haivintolvl4")]
    [InlineData(typeof(ScoreCounterlvl05), "haivintolvl5")]
    [InlineData(typeof(ScoreCounterlvl06), "haivintolvl6")]
    [InlineData(typeof(ScoreCounterlvl07), "haivintolvl7")]
    [InlineData(typeof(ScoreCounterlvl08), "haivintolvl8")]
    [InlineData(typeof(ScoreCounterlvl09), "haivintolvl9")]
    [InlineData(typeof(ScoreCounterlvl10), "haivintolvl10")]
    [InlineData(typeof(ScoreCounterlvl11), "haivintolvl11")]
    [InlineData(typeof(ScoreCounterlvl12), "haivintolvl12")]
    [InlineData(typeof(ScoreCounterlvl13), "haivintolvl13")]
    [InlineData(typeof(ScoreCounterlvl14), "haivintolvl14")]
    [InlineData(typeof(ScoreCounterlvl15), "haivintolvl15")]
    [InlineData(typeof(ScoreCounterlvl16), "haivintolvl16")]
    [InlineData(typeof(ScoreCounterlvl17), "level18")]
    [InlineData(typeof(ScoreCounterlvl18), "haivintolvl18")]
    [InlineData(typeof(ScoreCounterlvl19), "haivintolvl19")]
    [InlineData(typeof(ScoreCounterlvl20), "gioco-completato")]
    [InlineData(typeof(ScoreCounterlvl21), "gioco-completato")]
    [InlineData(typeof(ScoreCounterlvl22), "gioco-completato")]
    [InlineData(typeof(ScoreCounterlvl23), "gioco-completato")]
    [InlineData(typeof(ScoreCounterlvl24), "gioco-completato")]
    [InlineData(typeof(ScoreCounterlvl25), "gioco-completato")]
    public void Counters_show_score_and_coins_left_and_load_only_past_max_score(Type counter, string level)
    {
        var (player, scoreText, coinText) = Counter(counter);

        Engine.Frame(Step);
        // With 10 points a coin, max_score 50 and 8 coins, the start shows 0 and 8. Each coin
        // raises the score by 10 and lowers the coins left by 1. Both texts update within the
        // trigger call itself, with no frame in between.
        Assert.Equal(("0", "8"), (scoreText.text, coinText.text));
        for (var coins = 1; coins <= 5; coins++)
        {
            player.SendMessage("OnTriggerEnter", Make("coin", typeof(SphereCollider)).GetComponent<Collider>());
            Assert.Equal(((coins * 10).ToString(), (8 - coins).ToString()), (scoreText.text, coinText.text));
        }
        // Five coins reach exactly 50 and nothing loads. The sixth makes 60, past the maximum, so
        // the level loads on that coin.
        Assert.Equal("", Application.loadedLevelName);
        player.SendMessage("OnTriggerEnter", Make("coin", typeof(SphereCollider)).GetComponent<Collider>());
        Assert.Equal(("60", "2"), (scoreText.text, coinText.text));
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void A_trigger_that_is_not_a_coin_changes_nothing()
    {
        var collector = Make("Player", typeof(AudioSource), typeof(CoinCollector));
        var (counter, scoreText, coinText) = Counter(typeof(ScoreCounterlvl1));
        var flag = Make("Finish", typeof(SphereCollider));
        Engine.Frame(Step);

        // A 'Finish' trigger goes to both a collector and a counter. The object survives, the
        // scores and texts stay at their start values, and no sound plays.
        collector.SendMessage("OnTriggerEnter", flag.GetComponent<Collider>());
        counter.SendMessage("OnTriggerEnter", flag.GetComponent<Collider>());
        Engine.Frame(Step);

        Assert.True(flag);
        Assert.Equal(0, collector.GetComponent<CoinCollector>().score);
        Assert.Equal("Score: 0", collector.GetComponent<CoinCollector>().scoreText);
        Assert.Empty(collector.audio.played);
        Assert.Equal(("0", "8"), (scoreText.text, coinText.text));
    }

    /// <summary>
    /// Builds a counter on a 'Player' object and wires in its score and coin Text objects and its
    /// numbers through dynamic; the caller runs the first frame.
    /// </summary>
    static (GameObject player, Text scoreText, Text coinText) Counter(Type counter)
    {
        var player = Make("Player", counter);
        dynamic script = player.GetComponent(counter);
        var scoreText = Make("Score", typeof(Text)).GetComponent<Text>();
        var coinText = Make("Coins", typeof(Text)).GetComponent<Text>();
        script.scoreObj = scoreText.gameObject;
        script.coinObj = coinText.gameObject;
        script.score_per_coin = 10;
        script.max_score = 50;
        script.total_coins = 8;
        return (player, scoreText, coinText);
    }
}
