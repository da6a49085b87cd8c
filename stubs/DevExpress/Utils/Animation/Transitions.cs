// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// transitions between a control's contents; the stand-in swaps at once (no animation) and raises the events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
  public enum PushEffectOptions { FromLeft, FromRight, FromTop, FromBottom }

  public class SlideFadeTransitionParameters
  {
    public Color Background { get; set; }
    public PushEffectOptions EffectOptions { get; set; }
  }

  /// <summary>The kind of animation of a transition.</summary>
  public class BaseTransition { }

  public class SlideFadeTransition : BaseTransition
  {
    public SlideFadeTransitionParameters Parameters { get; } = new SlideFadeTransitionParameters();
  }

  public interface ITransition
  {
    Control Control { get; set; }
    BaseTransition TransitionType { get; set; }
  }

  /// <summary>Which control changes and how it is animated.</summary>
  public class Transition : ITransition
  {
    public Control Control { get; set; }
    public BaseTransition TransitionType { get; set; }
  }

  public delegate void BeforeTransitionStartsEventHandler(ITransition transition, CancelEventArgs e);
  public delegate void AfterTransitionEndsEventHandler(ITransition transition, EventArgs e);

  /// <summary>
  /// Runs transitions: StartTransition raises BeforeTransitionStarts, EndTransition raises
  /// AfterTransitionEnds for the started one.
  /// </summary>
  public class TransitionManager : Component
  {
    ITransition running;

    public List<Transition> Transitions { get; } = new List<Transition>();
    public int FrameInterval { get; set; }
    public bool ShowWaitingIndicator { get; set; }

    public event BeforeTransitionStartsEventHandler BeforeTransitionStarts;
    public event AfterTransitionEndsEventHandler AfterTransitionEnds;

    public void StartTransition(Control control)
    {
      ITransition transition = Transitions.Find(t => t.Control == control) ?? new Transition { Control = control };
      CancelEventArgs args = new CancelEventArgs();
      BeforeTransitionStarts?.Invoke(transition, args);
      if (!args.Cancel) running = transition;
    }

    public void EndTransition()
    {
      ITransition transition = running;
      if (transition == null) return;
      running = null;
      AfterTransitionEnds?.Invoke(transition, EventArgs.Empty);
    }
  }
}
