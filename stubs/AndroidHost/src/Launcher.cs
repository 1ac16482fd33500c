// Stands in for the device's system and launcher: it creates the app's process (its [Application] class), starts
// the launcher activity and drives the activities' life cycles as Android does: an activity the app starts comes
// to the front over the one that started it, a finished one closes and the one below comes back, and when none is
// left, or at quit, the app ends. Intents for other apps stay on the Device; those started for a result are
// pending until answered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Firebase.Messaging;

namespace AndroidHost
{
    public sealed class Launcher
    {
        private const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

        private readonly UiLoop loop;
        private readonly Type[] appTypes;
        private readonly List<Activity> activities = new();
        private Application application;
        private int startsSeen;

        public Launcher(UiLoop loop, Assembly app)
        {
            this.loop = loop;
            appTypes = app.GetTypes();
        }

        /// <summary>
        /// The activity in front, null once the app has ended.
        /// </summary>
        public Activity Top => activities.LastOrDefault();

        public bool IsRunning { get; private set; }

        /// <summary>
        /// Intents for other apps' activities started for a result, not yet answered.
        /// </summary>
        public IList<StartedActivity> Pending { get; } = new List<StartedActivity>();

        public static bool IsAppActivity(Intent intent) =>
            intent.Component != null && typeof(Activity).IsAssignableFrom(Type.GetType(intent.Component.ClassName));

        /// <summary>
        /// Starts the app's process and its launcher activity. With a push (its JSON as `push message` takes it),
        /// the process starts for that push, which arrives while no activity shows; once the app is idle the user
        /// opens its notification, and that starts the launcher activity.
        /// </summary>
        public void Start(string push)
        {
            IsRunning = true;
            application = (Application)Activator.CreateInstance(appTypes.Single(t => t.IsDefined(typeof(ApplicationAttribute))));
            Program.Guard(application.OnCreate);
            if (push != null)
            {
                Program.Guard(() => Commands.Run(this, "push message " + push));
                Settle();
                Program.Guard(() => Commands.Run(this, "open notification"));
            }
            var main = appTypes.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Launch(main, new Intent(application, main));
        }

        /// <summary>
        /// Follows the activities started or finished since the last step, else runs the app's next UI callback
        /// (waiting for one at most the given time); false when there was nothing to do.
        /// </summary>
        public bool Step(TimeSpan wait)
        {
            if (startsSeen < Device.StartedActivities.Count)
            {
                var started = Device.StartedActivities[startsSeen++];
                if (IsAppActivity(started.Intent))
                {
                    Launch(Type.GetType(started.Intent.Component.ClassName), started.Intent);
                }
                else if (started.RequestCode != null)
                {
                    Pending.Add(started);
                }
                return true;
            }
            if (activities.FirstOrDefault(a => a.IsFinishing) is { } finished)
            {
                Close(finished);
                return true;
            }
            return loop.RunOne(wait, Program.Guard);
        }

        /// <summary>
        /// The other app answers the intent started for a result last: the activity that started it gets the
        /// result.
        /// </summary>
        public void Answer(Result result, Intent data)
        {
            var started = Pending.LastOrDefault() ?? throw new CommandException("no intent waits for a result");
            Pending.Remove(started);
            ((Activity)started.From).PerformActivityResult(started.RequestCode.Value, result, data);
        }

        /// <summary>
        /// Runs the app until it is idle or has ended.
        /// </summary>
        public void Settle()
        {
            while (IsRunning && (Step(TimeSpan.FromMilliseconds(10)) || !loop.IsIdle))
            {
            }
        }

        /// <summary>
        /// Ends the app as the system does when the user removes it: the activity in front pauses and stops, every
        /// activity is destroyed, then the application terminates.
        /// </summary>
        public void Quit()
        {
            if (Top is { } top)
            {
                Program.Guard(top.PerformPause);
                Program.Guard(top.PerformStop);
            }
            for (int i = activities.Count - 1; i >= 0; i--)
            {
                Program.Guard(activities[i].PerformDestroy);
            }
            activities.Clear();
            End();
        }

        /// <summary>
        /// The app's service that receives Firebase messaging, created as the system creates it for each event.
        /// </summary>
        public FirebaseMessagingService CreateMessagingService() =>
            (FirebaseMessagingService)Activator.CreateInstance(appTypes.Single(t => t.IsDefined(typeof(ServiceAttribute))
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(MessagingEvent))));

        private void Launch(Type type, Intent intent)
        {
            var previous = Top;
            if (previous != null)
            {
                Program.Guard(previous.PerformPause);
            }
            var activity = (Activity)Activator.CreateInstance(type);
            activities.Add(activity);
            Program.Guard(() => activity.Attach(new Context(), intent));
            Program.Guard(() => activity.PerformCreate(null));
            Program.Guard(activity.PerformStart);
            Program.Guard(activity.PerformResume);
            if (previous != null)
            {
                Program.Guard(previous.PerformStop);
            }
        }

        private void Close(Activity activity)
        {
            bool wasTop = activity == Top;
            if (wasTop)
            {
                Program.Guard(activity.PerformPause);
            }
            activities.Remove(activity);
            if (wasTop && Top is { } below)
            {
                Program.Guard(below.PerformStart);
                Program.Guard(below.PerformResume);
            }
            if (wasTop)
            {
                Program.Guard(activity.PerformStop);
            }
            Program.Guard(activity.PerformDestroy);
            if (activities.Count == 0)
            {
                End();
            }
        }

        private void End()
        {
            Program.Guard(application.OnTerminate);
            IsRunning = false;
        }
    }
}
