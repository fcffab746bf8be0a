// Plays the engine's part: loads the tables, plays the group-1 event with the choices read from
// standard input (1 or 2 a line), then spawns two disasters and fades one.
using Assets.Script.GamePlay.Visual;
using Assets.Script.Localization;
using Assets.Script.Manager;
using Assets.Script.Skill;
using Assets.Script.Skill.DisasterFactory;
using Assets.Script.UI;
using UnityEngine;

const string Dir = "src/Assets/Resources/Config/";
// Every table is read before the first event: SelectEventFromGroup looks in the groups that
// LastSurvivorEventManager.Init builds, and that dictionary stays null until Init runs.
EmpowerCollectionConfig.Instance.Init(Dir + "EmpowerCollection.csv");
EmpowerSlotConfig.Instance.Init(Dir + "EmpowerSlot.csv");
EmpowerUIConfig.Instance.Init(Dir + "EmpowerUI.csv");
LocalizationManager.Instance.Init(Dir + "Localization.csv");
LastSurvivorEventManager.Instance.Init(Dir + "LastSurvivorEvent.csv");
Console.WriteLine("EmpowerCollection: " + string.Join(", ", EmpowerCollectionConfig.Instance.GetItemList().Select(item => item.EmpowerAbilityId)));
Console.WriteLine("EmpowerSlot: " + string.Join(", ", EmpowerSlotConfig.Instance.GetItemList().Select(item => item.SlotId)));
Console.WriteLine("EmpowerUI: " + string.Join(", ", EmpowerUIConfig.Instance.GetItemList().Select(item => item.EmpowerAbilityId)));

void StartEvent()
{
    // When this event finishes, the callback below starts another group-1 event, so events keep
    // following one another. An action that finishes at once calls back before Execute returns.
    RunningEvent runningEvent = LastSurvivorEventManager.Instance.SelectEventFromGroup(1);
    runningEvent.IsSpecial = true;
    runningEvent.Execute(_ =>
    {
        EventResultCounter counter = EventResultCounter.Instance;
        Console.WriteLine($"Finished. Item 1001: {InventoryManager.Instance.GetItemCount(1001)}, resource 1: {ResourceManager.Instance.GetRes(1)}");
        Console.WriteLine($"Counter: popup {counter.NeedPopupResult}, items {string.Join(", ", counter.m_ItemChanges)}, events {string.Join(", ", counter.m_EventLocs)}");
        StartEvent();
    });
}

StartEvent();
// GetPanel gives null until ShowPanel has run once, so this cast relies on the first event having
// opened the choice.
Panel_MakeChoice panel = (Panel_MakeChoice)UIManager.Instance.GetPanel(UIPanelType.MakeChoice);
Console.WriteLine($"{panel.CurrentArg.Description} [1] {panel.CurrentArg.Option1ButtonText} [2] {panel.CurrentArg.Option2ButtonText}");
for (string line; (line = Console.ReadLine()) != null;)
{
    // Any line other than "1", once trimmed, picks option 2. A false return leaves the panel and
    // its choice in place, so the next line can try again.
    if (!(line.Trim() == "1" ? panel.OnClickOption1() : panel.OnClickOption2()))
    {
        Console.WriteLine("Refused: the item is missing.");
    }
}

DisasterBase tsunami = null;
foreach (AbstractDisasterFactory factory in new AbstractDisasterFactory[] { new DisasterFactoryTsunami(), new DisasterFactoryIcemelt() })
{
    DisasterBase disaster = factory.OnCreateDisaster(2, new Vector3(10, 0, 5), new Vector3(1, 0, 0));
    Vector3 position = disaster.transform.position;
    Console.WriteLine($"{disaster.DisasterType}: stage {disaster.Stage}, position ({position.x}, {position.y}, {position.z}), model tag {disaster.Model.gameObject.tag}");
    // Keeps the first disaster made, the tsunami, for the fade below.
    tsunami ??= disaster;
}
Animator animator = tsunami.Model.GetComponent<Animator>();
tsunami.GetComponent<VFXFade>().StartFadeOut();
// The fade reacts to game-state changes only while fading, so after StartFadeOut a pause should
// print speed 0 and GAME_ON should print speed 1.
foreach (TimeManager.EGameState state in new[] { TimeManager.EGameState.GAME_PAUSE, TimeManager.EGameState.GAME_ON })
{
    EventManager.Instance.ChangeGameState(state);
    Console.WriteLine($"{state}: animator speed {animator.speed}");
}
// Destroy runs the fade's OnDestroy, after which game-state changes no longer reach this animator.
UnityEngine.Object.Destroy(tsunami.gameObject);
