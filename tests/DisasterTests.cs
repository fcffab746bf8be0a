/*
 * Checks that both disaster factories fill in type, stage, position, direction and model tag. It
 * also checks that a tsunami's fade stops its animator on pause only while fading out, and only
 * until the object is destroyed.
 */
using Assets.Script.GamePlay.Visual;
using Assets.Script.Manager;
using Assets.Script.Skill;
using Assets.Script.Skill.DisasterFactory;
using UnityEngine;
using Xunit;

public class DisasterTests
{
    [Theory]
    [InlineData(typeof(DisasterFactoryTsunami), EDisasterType.TSUNAMI)]
    [InlineData(typeof(DisasterFactoryIcemelt), EDisasterType.SEALEVELRISING)]
    public void FactoryPlacesDisasterAndInitializesItsFade(Type factoryType, EDisasterType type)
    {
        // Each factory is made from its type, so one theory covers both.
        AbstractDisasterFactory factory = (AbstractDisasterFactory)Activator.CreateInstance(factoryType);
        DisasterBase disaster = factory.OnCreateDisaster(3, new Vector3(1, 2, 4), new Vector3(0, 0, 1));
        Assert.Equal(type, disaster.DisasterType);
        Assert.Equal(3, disaster.Stage);
        Assert.Equal(4f, disaster.transform.position.z);
        Assert.Equal(1f, disaster.Direction.z);
        // The same text as WorldManager.tag_animator's default.
        Assert.Equal("Animator", disaster.Model.gameObject.tag);
    }

    [Fact]
    public void FadeFollowsPauseOnlyWhileFadingAndUntilDestroyed()
    {
        DisasterBase disaster = new DisasterFactoryTsunami().OnCreateDisaster(1, new Vector3(), new Vector3());
        Animator animator = disaster.Model.GetComponent<Animator>();
        EventManager.Instance.ChangeGameState(TimeManager.EGameState.GAME_PAUSE);
        // A freshly spawned fade has been initialized but is not yet fading, so a pause leaves the
        // speed at 1.
        Assert.Equal(1f, animator.speed);

        disaster.GetComponent<VFXFade>().Initialize();
        disaster.GetComponent<VFXFade>().StartFadeOut();
        // StartFadeOut sets the animator's isFadeOut bool.
        Assert.True(animator.GetBool("isFadeOut"));
        EventManager.Instance.ChangeGameState(TimeManager.EGameState.GAME_PAUSE);
        Assert.Equal(0f, animator.speed);
        EventManager.Instance.ChangeGameState(TimeManager.EGameState.GAME_ON);
        Assert.Equal(1f, animator.speed);

        UnityEngine.Object.Destroy(disaster.gameObject);
        // After Destroy, a pause no longer reaches the animator.
        EventManager.Instance.ChangeGameState(TimeManager.EGameState.GAME_PAUSE);
        Assert.Equal(1f, animator.speed);
    }
}
