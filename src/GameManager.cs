/*
 * Holds the scene references and working state for a partial MonoBehaviour that drives the game
 * screen. Panels, pop-ups, labels, sprites, audio sources and clips come in through
 * Inspector-assigned public fields, and the private BigInteger, int and bool fields hold
 * per-instance state that starts at its type default. The coroutine waitforadmob waits a given
 * time and acts only once the tutorial flag in PlayerPrefs is 1. It then shows an AdMob
 * interstitial if one is ready; otherwise it builds an Audience Network interstitial that shows
 * itself on load and falls back to a Unity Ads placement on failure. Money lives as decimal text
 * under the "gamescore" PlayerPrefs key: tempExtra and tempSMALLExtra parse it to BigInteger, add
 * a constant, write it back and refresh gameScoreLabel, while tempFBI resets the card scene to its
 * first stage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Static, so one reference is shared by every GameManager in the process; it stays null until
    /// something assigns it, and reading members through it before then throws.
    /// </summary>
    public static GameManager instance;
    /// <summary>
    /// These are private and not marked [SerializeField], so Unity never fills them from the
    /// Inspector; they stay null until code in the class assigns them.
    /// </summary>
    GameObject target;
    GameObject myObject1;
    GameObject myObject2;
    GameObject myObject3;
    GameObject myObject4;
    GameObject myObject5;
    GameObject myObject6;

    /// <summary>
    /// Public fields are serialized by Unity and wired in the scene; any left unassigned are null,
    /// and calling members such as SetActive on them throws at runtime.
    /// </summary>
    public Camera mycamera;


    public GameObject Reputation;
    public GameObject Territory;
    public GameObject Operations;
    public GameObject customization;
    public GameObject store;
    public GameObject earthObject;
    public GameObject inlinewebView;
    public GameObject ClaimGift;


    /// <summary>
    /// tempFBI activates fbi and fbiScene1 and deactivates fbiScene2 and fbiScene3, so in that path
    /// only the first of the three scene objects is visible.
    /// </summary>
    public GameObject fbi;
    public GameObject fbiScene1;
    public GameObject fbiScene2;
    public GameObject fbiScene3;
    public GameObject fbiPenality;
    public GameObject fbiWildcards;
    public GameObject fbiReward;
    public GameObject fbiFreetogo;

    public GameObject farm;
        
    public GameObject storeScrollView;

    public GameObject myobjectposweedbox;

    public GameObject MagicBallPopUp;
    public GameObject magicballSprite;
    public GameObject magicBallIcon;
    public GameObject magicballiconSprite;

    public GameObject farmIcon;
    public GameObject farmScrollView;

    /// <summary>
    /// Like the other public GameObject references, this only points at a scene object; showing or
    /// hiding it is done elsewhere with SetActive.
    /// </summary>
    public GameObject mainMenu;

    public GameObject weedpacket;

    public GameObject autoclickerPopUp;
    public GameObject clockmovement;
    public GameObject autoclickertime;
    public GameObject farmUnlockpopup;

    public GameObject Soundon;
    public GameObject Soundoff;

    public GameObject myobjectpos1;
    public GameObject fbiGreen;
    public GameObject fbiRed;
    public GameObject fbiclaimReward;
    public GameObject farmNotification;

    public GameObject bottom;
    public GameObject bottomIcon;

    //TUTORIAL1
    public GameObject newTutorial1;
    public GameObject newTutorial2;
    public GameObject newTutorial3;
    public GameObject newTutorial4;
    public GameObject newTutorial5;
    public GameObject newTutorial6;
    public GameObject newTutorial7;
    public GameObject newTutorial8;
    public GameObject newTutorial9;
    public GameObject tutorialHand;
    public GameObject menuIconTUT;
    public GameObject farmIconIconTUT;

    public GameObject normalTUTYesNo;
    public GameObject myobjectpos5;

    public GameObject QuitApplication;
    public GameObject storewaitPopUp;
    public GameObject bongPrestiage;
    public GameObject presstigePopUP;
    public GameObject autoClickLife;
    public GameObject autoClickLifeOn;
    public GameObject autoClickLifeOff;
    public GameObject storePopUp;
    public GameObject bongMenu;
    public GameObject restartGameDactive;
    public GameObject resetgamepopUp;
    public GameObject resetgameCheatdeathpopUp;
    public GameObject CheatBtnActive;
    public GameObject CheatBtnDeactive;
    public GameObject bongActiveDeactive;
    public GameObject mainPanel;
    public GameObject restartGameYesNoPopUp;
    public GameObject storeWatchAdActive;
    public GameObject customizePopup;
    public GameObject storeWatchAdActiveDeactive;
    public GameObject myobjectpos2;
    public GameObject myobjectpos3;
    public GameObject autoclickerPopUpAuto;
    public GameObject watchAdpopup;
    public GameObject settingScroll;
    public GameObject myobjectpos4;

    public GameObject storeNofificationIcon;
    public GameObject noAdPopUp;
    public GameObject bongmenupopup;
    public GameObject watchAnAdFarm;
    public GameObject moreGamesPopup;
    public GameObject storeNofificationIconPopup;
    public GameObject Musicon;
    public GameObject Musicoff;
    public GameObject founderMale;
    public GameObject founderFemale;
    public GameObject RepfounderMale;
    public GameObject RepfounderFemale;
    public GameObject noAdPopUpCust;
    public GameObject farmproductioniap;
    public GameObject autoClickerForveriap;
    public GameObject prestigeCompletePopup;
    public GameObject employeeInfoPopup;
    public GameObject RepfounderMalePopUp;
    public GameObject RepfounderFemalePopUp;
    /// <summary>
    /// tempFBI activates this pop-up together with the first scene, so both are visible at once
    /// after that call.
    /// </summary>
    public GameObject FBIwaitPopUp;
    public GameObject customizeScrollViewSetValues;
    public GameObject commonIAPPopup;

    public GameObject watchAdpopupperSec;
    public GameObject watchAdpopupperClick;
    public GameObject watchAdpopupdoubleBalance;
    public GameObject mainScrollViewSetValues;
    public GameObject storeCoinsScroll;


    public GameObject missionsPopup;
    public GameObject missionsmission;
    public GameObject missionsReward;
    public GameObject missionsIcon;


    public GameObject missioniconPopup;
    public GameObject mission1SkipPopup;
    public GameObject mission2SkipPopup;
    public GameObject mission3SkipPopup;
    public GameObject reviewPopUp;
    public GameObject autoclickerPopUpthree;
    public GameObject missionPopup;
    public GameObject Label2xTimerImage;


    public GameObject autoclickerPopUpfour;
    public GameObject missionWaitObject;
    public GameObject missionsCompletePopUp;
    public GameObject myobjectpos;
    public GameObject missionPlayRewardObject;
    public GameObject missionRewardObject;
    public GameObject missionClaimBtn;
    public GameObject missionOpenBtn;


    public GameObject specialDealPopup;
    /// <summary>
    /// Each name in a comma-separated declaration is its own public serialized field and gets its
    /// own Inspector slot.
    /// </summary>
    public GameObject deal1,deal1normal,deal1noauto;
    public GameObject deal2,deal2normal,deal2noauto;
    public GameObject deal21,deal22,deal21normal,deal22normal,deal21noauto,deal22noauto;
    public GameObject deal3;
    public GameObject deal31;
    public GameObject deal32;
    public GameObject deal4;
    public GameObject deal5;
    public GameObject deal6,deal6normal,deal6noauto;
    public GameObject deal7;
    public GameObject deal8,deal81,deal82;
    public GameObject deal9,deal9normal,deal9noauto,dealnormal91,dealnormal92,dealnoauto91,dealnoauto92;
    public GameObject deal10,deal101,deal102;

    public GameObject specialDealObject;

    public GameObject leaderboard;
    public GameObject leaderboardOfflineUp;
    public GameObject leaderboardScrollOffline;
    public GameObject leaderboardOfflineDown;

    public GameObject RewardfbiReduced;
    public GameObject RewardfbiDouble;
    public GameObject WatchAdRewardfbiReduced;
    public GameObject WatchAdRewardfbiDouble;

    public GameObject charactermovement;
    public GameObject charactermovement1;
    public GameObject charactermovement2;

    public GameObject reviewPopUpZero;
    public GameObject reviewPopUpOne;
    public GameObject reviewPopUptwo;
    public GameObject reviewPopUpthree;
    public GameObject ReviewAndroid;
    public GameObject ReviewIOS;
    public GameObject newGameUpdateIconPopUp;
    public GameObject watchAdpopupOperationCapacity;
    public GameObject watchAdpopupOperationHour;
    public GameObject skipAdmagicball;
    public GameObject skipAdmagicballGray;
    public GameObject leadloading;
    public GameObject magicBallIconIcon;
    public GameObject farmIconIcon;
    public GameObject menuIcon;
    public GameObject customizeIcon;
    public GameObject storeIcon;
    public GameObject prestigeIcon;
    public GameObject rankingicon;
    public GameObject missionsIconIcon;
    public GameObject fbiWildcardsPAY;

    public GameObject iPhoneX1Object;
    public GameObject iPhoneX2Object;
    public GameObject iPhoneX3Object;
    public GameObject iPhoneX4Object;
    public GameObject iPhoneX5Object;
    public GameObject iPhoneX6Object;
    public GameObject iPhoneX7Object;
    public GameObject iPhoneX8Object;
    public GameObject iPhoneX9Object;
    public GameObject iPhoneX10Object;
    public GameObject iPhoneX11Object;
    public GameObject iPhoneX12Object;
    public GameObject iPhoneX13Object;
    public GameObject iPhoneX14Object;
    public GameObject iPhoneX15Object;

    public GameObject fbiWildcardsBUY;
    public GameObject languagePopUp;
    public GameObject noNamePopUp;



    public GameObject creditPopUp;

    /// <summary>
    /// NGUI panel components, typed as UIPanel so code can reach panel settings directly rather
    /// than through GetComponent.
    /// </summary>
    public UIPanel customizeScrollViewSetValuesUP;
    public UIPanel mainScrollViewSetValuesUP;

    /// <summary>
    /// A single BoxCollider reference, typed as the component itself rather than its GameObject.
    /// </summary>
    public BoxCollider myobjectposparentweed;

    /// <summary>
    /// BigInteger is a struct, so these private fields start at BigInteger.Zero rather than null
    /// and can be used in arithmetic before any assignment.
    /// </summary>
    BigInteger tempmynumber;
    BigInteger tempmynumber2;
    BigInteger tempmynumbertemp1;
    BigInteger tempmynumbertemp2;
    BigInteger tempmynumbertemp3;
    BigInteger collectFarmmynumber3;

    BigInteger temptimeClick;
    BigInteger mytatalreputmumberone;
    BigInteger tempmynumbertemptemp3;
    BigInteger tempmynumbertemptemp4;


    /// <summary>
    /// Inspector-sized arrays: their lengths come from the scene, and indexing past the configured
    /// length throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] BGS;
    public GameObject[] labels;

    public GameObject[] PrestigepriceObjects;
    public GameObject[] restartGameActive;
    public GameObject[] customizeShowAdObjects;


    public GameObject[] TeritoryNormalObject;
    public GameObject[] TeritoryQuestionObject;

    public GameObject[] ReputationNormalObject;
    public GameObject[] ReputationQuestionObject;

    public GameObject[] OperationsNormalObject;
    public GameObject[] OperationsQuestionObject;

    public GameObject[] claimGiftsProps;

    public GameObject[] activateobjects;

    public GameObject[] AllGameCharacters;
    public GameObject[] AllGameCharactersSmokeAnim;
    public GameObject[] AllGameCharactersChildObject;
    public GameObject[] charcter1XAnim;
    public GameObject[] charcter2XAnim;
    public GameObject[] charcter3XAnim;
    public GameObject[] LeaderBoardObjects;
    public GameObject[] reputationInfo;
    public GameObject[] reputationInfoObject;
    public GameObject[] newGamePopupItemsTittled;
    public GameObject[] newGamePopupItemsUnTittled;
    public GameObject[] commonIAPPopupLables;
    public GameObject[] missionsRewards;
    public GameObject[] missionSkipBtn;
    public GameObject[] AllGameCharactersBubbles;
    public GameObject[] thinkingBubbleObjects;
    public GameObject[] normalBubbleObject;

    public GameObject[] charactermovementEach;

    public GameObject[] reviewPopUpStars;

    public GameObject[] settingsScrollItems;
    public GameObject[] storeItemsupdate;

    /// <summary>
    /// Component arrays are filled in the Inspector; when they are indexed together, matching
    /// positions only line up if the scene wires them in the same order.
    /// </summary>
    public BoxCollider[] BGSBC;
    public UIDragScrollView[] BGSUDSV;
    /// <summary>
    /// tempFBI reads indices 0 to 4 of this array, so it must hold at least five sprites or that
    /// loop throws.
    /// </summary>
    public UISprite[] fbicards;
    public UILabel[] BubbleObjectLabel;
    public UILabel[] reputationLevel;
    public UILabel[] reputationPrice;
    public UILabel[] reputationBenifit;
    public UILabel[] reputationMainNames;
    public UILabel[] reputationBenifitPerClick;
    public UIInput[] reputationPpoUpNames;
    public UISprite[] reputationTransperntBox;
    public UISprite[] reputationLock;

    public UILabel[] territoriesLevel;
    public UILabel[] territoriesPrice;
    public UILabel[] territoriesBenifit;
    public UISprite[] territoriesTransperntBox;

    public UILabel[] OperationsLevel;
    public UILabel[] OperationsPrice;
    public UILabel[] OperationsBenifit;
    public UISprite[] OperationsTransperntBox;
    public UILabel[] customizePropsUnlockLabel;
    public UISprite[] rankingTransperntBox;
    public UISprite[] storeTransperntBox;

    public UILabel[] PrestigeLevelPercent;
    public UILabel[] PrestigePrice;
    public UISprite[] PrestigeTransperntBox;
    public UISprite[] PrestigeBar;
    public UISprite[] GenderTransperntBox;
    public UISprite[] LanguageTransperntBox;
    public UILabel[] leaderBoardRankLabels;
    public UILabel[] claimgiftLabel;

    public UILabel[] newGamePopupTerritoriesLabel;
    public UILabel[] newGamePopupTerritoriesOSLabel;
    public UILabel[] newGamePopupTerritoriesCPULabel;
    public UILabel[] newGamePopupTerritoriesRAMLabel;
    public UILabel[] newGamePopupTerritoriesRESLabel;



    /// <summary>
    /// UI2DSprite is NGUI's widget for Unity 2D sprites, distinct from the atlas-based UISprite
    /// used for the other sprite arrays.
    /// </summary>
    public UI2DSprite[] newGamePopupTerritoriesSprite;



    /// <summary>
    /// Private bool fields start false; each only changes when code in the class sets it.
    /// </summary>
    bool autoClickerBool;
    bool calimGiftOnce;

    /// <summary>
    /// Public bool and int arrays are serialized, so their sizes and starting values come from the
    /// Inspector rather than from code.
    /// </summary>
    public bool[] missionClickBool;
    public bool[] charmoveBool;

    public bool[] newGamePopupBool;

    public int[] missionsClickTimer;
    public UILabel[] missionLabel;
    public UILabel[] missionPriceLabel;
    public UISprite[] missionStars;
    public UISprite[] missionCorrect;

    public UI2DSprite[] missionIndicator;

    /// <summary>
    /// Three separate AudioSource references, so sounds played on one do not stop or replace clips
    /// playing on the others.
    /// </summary>
    public AudioSource audio;

    public AudioSource BgAudio;

    public AudioSource mycameraAS;

    /// <summary>
    /// Clips are only assets; they play only when handed to an AudioSource, for example through
    /// PlayOneShot.
    /// </summary>
    public AudioClip weedclick;
    public AudioClip smokeweeed;
    public AudioClip cheers;

    /// <summary>
    /// Private and not serialized, so this is null until code in the class assigns it.
    /// </summary>
    UICenterOnChild myGrid;

    BigInteger tempmynumberauto1;
    BigInteger tempmynumberauto2;

    BigInteger tempmynumber57;
    BigInteger tempmynumber58;
    BigInteger tempmynumber59;
    BigInteger tempmynumber60;

    BigInteger temptimeClickFBI;
    BigInteger temptimeClick1;
    BigInteger temptimeClick2;
    BigInteger temptimeClick3;

    BigInteger temptimeClick1FBI;
    BigInteger temptimeClick2FBI;
    BigInteger temptimeClick3FBI;

    /// <summary>
    /// NGUI sprite and label references; setting a label's text property replaces what is drawn on
    /// the next UI update.
    /// </summary>
    public UISprite levelIndicator;
    public UI2DSprite farmindicator;


    public UILabel gameLevelLabel;

    public UILabel fbiclaimRewardlabel;

    public UILabel gameScoreLabel;

    public UILabel territoryLabel;

    public UILabel farmTotalCapacity;

    public UILabel farmTotalHours;

    public UILabel magicballLabel;

    public UILabel bongTotalValueLabel;
    public UILabel targetpresstigeLabel;
    public UILabel currentpresstigeLabel;
    public UILabel prestigelevelLabel;
    public UILabel BongsEarnedLabel;
    public UILabel BongsEarnedCheatDeathLabel;


    public UILabel prestigelevelLabelflower;
    public UILabel playerNameLabel;
    public UILabel channelLabel;


    public UILabel ReputationCustmLabel;
    public UILabel TerritoryCustmLabel;
    public UILabel OperationsCustmLabel;

    public UILabel bongsYouget;

    public UILabel storeCashBoost;
    public UILabel storeExtraBoost;
    public UILabel storeCrazyBoost;
    public UILabel storeSuperCrazyBoost;

    public UILabel reputationCashBoost;
    public UILabel watchAdpopupLabel;
    public UILabel storeVideoLabel;


    public UILabel terrotoryLabel;
    public UILabel leaderBoardPlayerScore;

    public UILabel bongmenupicevalue;
    public UILabel moneyYougat;
    public UILabel BongsCoinsEarnedCheatDeathLabel;
    public UILabel BongsCoinsEarnedLabel;

    public UILabel employeeInfoChannellabel;



    public UILabel missionmissionLabel;
    public UILabel missionrewardLabel;
    public UILabel mission1SkipLabel;
    public UILabel mission2SkipLabel;
    public UILabel mission3SkipLabel;
    public UILabel missionPopupLabel;
    public UILabel storeSettingLabel;
    public UILabel skipAdmagicballLabel;


    public UILabel fbiPenalityLabel;
    public UILabel fbiWildcardsLabel;
    public UILabel fbiRewardLabel;

    public UILabel specialDealLabel;
    public UILabel autoClickerTimmerLabel;

    public UILabel fbiWildcardsYouOwnLabel;
    public UILabel specialDeal1Deal1Label;
    public UILabel specialDeal1Deal2Label;
    public UILabel specialDeal2Deal1Label;
    public UILabel specialDeal2Deal2Label;
    public UILabel specialDeal19Deal1Label;
    public UILabel specialDeal19Deal2Label;
    public UILabel specialDeal29Deal1Label;
    public UILabel specialDeal29Deal2Label;
    public UILabel specialDeal4Deal1Label;
    public UILabel specialDeal61CDeal1Label;
    public UILabel specialDeal61SDeal2Label;
    public UILabel specialDeal71CDeal1Label;
    public UILabel specialDeal71SDeal2Label;
    public UILabel specialDeal62CDeal1Label;
    public UILabel specialDeal62SDeal2Label;
    public UILabel specialDeal72CDeal1Label;
    public UILabel specialDeal72SDeal2Label;
    public UILabel specialDeal81CDeal1Label;
    public UILabel specialDeal81SDeal2Label;
    public UILabel specialDeal82CDeal1Label;
    public UILabel specialDeal82SDeal2Label;
    public UILabel FBIScene2Label;



    BigInteger tempindicatevalue,tempindicatevalue1;
    static BigInteger calculatedvalue;
    static BigInteger calculatedvalueBelow;

    BigInteger tempmynumbertemptemp5;
    BigInteger tempmynumbertemptemp6;
    BigInteger tempmynumbertemptemp5Auto;
    BigInteger tempmynumbertemptemp6Auto;
    BigInteger tempmynumbertemptemp7;
    BigInteger tempmynumbertemptemp8;


    /// <summary>
    /// Public bools are serialized, so their starting values come from the scene rather than
    /// defaulting to false at play time.
    /// </summary>
    public bool charMoveTemp;
    public bool ISinterStartBool;
    public bool ISinterOperBool;
    public bool TeritoryOnceBool;
    public bool facebookNoBannerBool;
    /// <summary>
    /// [SerializeField] lets Unity store and show this private string in the Inspector while
    /// keeping it hidden from other classes.
    /// </summary>
    [SerializeField]
    string tempNewGameName;

    /// <summary>
    /// Public and serialized, so any value set in the Inspector is its starting value.
    /// </summary>
    public float tapsPerSecond;
    /// <summary>
    /// Created with the instance, so Add and Count work immediately without a null check.
    /// </summary>
    List<float> taps = new List<float>();

    /// <summary>
    /// Written out here, but an int field would start at 0 anyway.
    /// </summary>
    int tapCount = 0;
    int gamescore;
    int timer;
    int fbiCardvalue;
    int changeBGtimer;
    int threedays;
    int sevendays;
    int twelvedays;
    int onedays;

    int BGChangeCount;
    int adBufferTimer;

    int ymax;
    int tapautoclickertimerAuto;

    int magicbuffertime;
    int magicbuffertimeStore;
    /// <summary>
    /// Private but serialized, so a value typed in the Inspector survives into play mode.
    /// </summary>
    [SerializeField]
    string tatalreput;

    [SerializeField]
    string territorytotal;


    int tapautoclickertimer;
    int bongTempvalue;

    /// <summary>
    /// Private GameObject reference that stays null until code in the class assigns it.
    /// </summary>
    GameObject moneyLabelObject;

    int touchonlycount;

    int ingamewaitTime;
    int tapautoclickertimerthree;
    int tapautoclickertimerfour;

    int perclickeventtimer;
    int perclickeventtimertarget;
    int perseceventtimer;
    int perseceventtimertarget;

    public string savedImagePath = string.Empty;


    /// <summary>
    /// waitforadmob replaces this reference with a new instance each time it reaches the Audience
    /// Network branch, so only the most recent request is reachable through the field.
    /// </summary>
    AudienceNetwork.InterstitialAd interstitialAd;


    int tempVariable;

    /// <summary>
    /// The floor flags and their Once partners are private bools that all start false.
    /// </summary>
    bool floor1;
    int floorBubbletime;

    bool floor2;
    bool floor3;
    bool floor4;
    bool floor5;
    bool floor6;
    bool floor7;

    bool floor1Once;
    bool floor2Once;
    bool floor3Once;
    bool floor4Once;
    bool floor5Once;
    bool floor6Once;
    bool floor7Once;

    bool floorOneTimeBubble;


    /// <summary>
    /// Further BigInteger working values, each starting at zero, so adding to one before it is set
    /// simply adds to zero.
    /// </summary>
    BigInteger totaltempindicate;
    BigInteger tempindicatefun;

    BigInteger totaltempindicategamescore;
    BigInteger tempmynumber61;
    BigInteger tempmynumber62;

    BigInteger totaltempindicategamescoreFBI;
    BigInteger tempmynumbertempmp3;
    BigInteger tempmynumbertempmp4;
    BigInteger tempmynumbertempmp5;
    BigInteger tempmynumbertempmp6;
    BigInteger tempmynumbertempmp7;
    BigInteger tempmynumbertempmp8;
    BigInteger totaltempindicateearthScore;

    bool autoClickerBoolthree;
    bool ontimeoncethree;

    bool autoClickerBoolfour;
    bool ontimeoncefour;

    BigInteger totaltempindicateearthScoreONE;
    BigInteger totaltempindicateearthScoreTWO;

    BigInteger totaltempindicateearthScoreFBI;
    BigInteger totaltempindicateearthScoreFBIONE;
    BigInteger totaltempindicateearthScoreFBITWO;

    bool fbiearthDoublebool;
    bool fbiearthReducedbool;

    bool magicBallVideofbiearthReducedbool;
    bool magicBallVideofbiearthDoublebool;

    bool oneTimeCreateNewGame;
    bool funtimerRunning;
    bool funtimerDelayRunning;



    BigInteger tempindicateearth1;
    BigInteger tempindicateearthONE;
    BigInteger tempindicateearthTWO;





    /// <summary>
    /// Boost and farm-production values kept as BigInteger, so they can grow past the range of long
    /// without overflow.
    /// </summary>
    BigInteger cashboost;
    BigInteger extraBoost;
    BigInteger crazyBoost;
    BigInteger superCrazyBoost;


    BigInteger doublefarmproductionPerSecond;
    BigInteger doublefarmproductioncapacity;
    BigInteger doublefarmproductionearnedvalue;

    BigInteger tempmynumber12;
    BigInteger tempmynumber13;
    BigInteger tempmynumber16;
    BigInteger tempmynumber17;
    BigInteger tempmynumber18;
    BigInteger tempmynumber65;

    BigInteger tempindicateearth;


    BigInteger tempmynumberfarm;

    bool ontimeonce;
    bool ontime;
    /// <summary>
    /// Private working number, zero until assigned.
    /// </summary>
    BigInteger mynumber;

    /// <summary>
    /// Plain int counter; unlike the BigInteger fields it wraps silently if it ever passes
    /// int.MaxValue.
    /// </summary>
    int ingameInterTimerCount;






    BigInteger prestigeTempvalue;
    BigInteger bongtempmynumber5;

    bool oneTimeEnoughPopUpBool;

    bool bongMenu1Bool;
    bool bongMenu2Bool;
    bool bongMenu3Bool;
    bool bongMenu4Bool;
    bool bongMenu5Bool;
    bool bongMenu6Bool;
    bool bongMenu7Bool;

    bool territoryBool;
    bool reputationBool;
    bool operationBool;
    bool editmenuNoBubbleBool;
    bool waittolevelupdatebool;

    public bool magicbufferbool;
    bool magicballvideobool;
    bool magicBallVideoFarmbool;
    bool Customizevideobool;

    /// <summary>
    /// A coroutine, so it only runs when passed to StartCoroutine; calling it directly just creates
    /// the iterator and does nothing.
    /// </summary>
    IEnumerator waitforadmob(float wait)
    {
            // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the coroutine never
            // resumes past this point.
            yield return new WaitForSeconds(wait);

        // GetInt returns 0 when the key was never saved, so nothing is shown until the flag is
        // stored as exactly 1; any other value skips all ads.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            // Readiness is checked once, at this moment; an AdMob interstitial that finishes
            // loading later still falls through to the Audience Network branch.
            bool FBADMobDecider = Prime31.AdMob.isInterstitialReady();

                    if (FBADMobDecider)
                    {
                        // When AdMob is ready, only it is used; the Audience Network and Unity Ads
                        // paths are not touched.
                        Prime31.AdMob.displayInterstitial();
                    }
                    else
                    {
                                // A new interstitial object is made on every pass through this
                                // branch, and every delegate below is attached to it before LoadAd
                                // starts the request, so callbacks that fire fast are not missed.
                                interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");

                        // Register for ad events
                        interstitialAd.Register(gameObject);
                        // Set delegates for when the ad loads and errors
                        interstitialAd.InterstitialAdDidLoad = delegate ()
                        {
                            // Showing from the load callback means the ad appears whenever loading
                            // finishes, which can be well after the wait given to the coroutine.
                            Debug.Log("Interstitial ad loaded.");
                            // The delegate reads the interstitialAd field when it runs, so it acts
                            // on whatever instance the field holds at that moment.
                            interstitialAd.Show();
                        };
                        // On load failure, Unity Ads is tried once; if its placement is not ready,
                        // no ad is shown and nothing retries.
                        interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                        {
                            Debug.Log("Interstitial ad failed to load with error: " + error);
                            // The string is the Unity Ads placement id; Show only runs when
                            // IsReady reports that placement can play now.
                            if (UnityEngine.Advertisements.Advertisement.IsReady("gamelaunch"))
                            {
                                // Default ShowOptions carry no result callback, so whether the
                                // Unity Ads view was finished or skipped is never handled here.
                                UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
                                UnityEngine.Advertisements.Advertisement.Show("gamelaunch", options);
                            }
                        };
                        // Impression and click callbacks only write to the log; they change no
                        // game state.
                        interstitialAd.InterstitialAdWillLogImpression = delegate ()
                        {
                            Debug.Log("Interstitial ad logged impression.");
                        };
                        // Only logs the click; the ad object itself handles what the click opens.
                        interstitialAd.InterstitialAdDidClick = delegate ()
                        {
                            Debug.Log("Interstitial ad clicked.");
                        };

                        // Initiate the request to load the ad.
                        interstitialAd.LoadAd();



                    }
        }
            
    }

    /// <summary>
    /// Adds a fixed 5,000,000 to the stored money and redraws the score label. For example, stored
    /// "1200" becomes 5001200 and the label reads "$ 5001200".
    /// </summary>
    public void tempExtra()
    {
        // BigInteger.Parse throws FormatException if the stored text is not a decimal integer, so
        // the saved score must always be written as a plain integer string, as the next line does.
        BigInteger temptest = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", temptest.ToString());
        // The label reads back from PlayerPrefs rather than from temptest, so it shows exactly the
        // text that was saved.
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
    }
    /// <summary>
    /// Same steps as tempExtra but with a far larger constant, regardless of the method's name.
    /// </summary>
    public void tempSMALLExtra()
    {
        // The constant is parsed from text because it is well beyond the range of long, and
        // BigInteger addition with the stored score cannot overflow.
        BigInteger temptest = BigInteger.Parse("90000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", temptest.ToString());
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
    }
    /// <summary>
    /// Opens the card scene in its first stage: the parent and first scene are shown, later scenes
    /// hidden, the wait pop-up shown and the cards reset.
    /// </summary>
    public void tempFBI()
    {
        // The parent is activated before its children, since a child set active under an inactive
        // parent still stays hidden.
        fbi.SetActive(true);
        fbiScene1.SetActive(true);
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(false);
        FBIwaitPopUp.SetActive(true);
        // The bound is fixed at 5 rather than fbicards.Length, so exactly the first five cards are
        // reset and any extra entries keep their current sprite.
        for (int i = 0; i < 5; i++)
        {
            // Sets the NGUI atlas sprite by name; the atlas must contain a sprite with exactly
            // this name for the card to draw.
            fbicards[i].spriteName = "single_card";
        }
    }
}
