/*
 * Shows a text prompt as a page built in code and pushed on the app's navigation page. It returns
 * a task that completes only when Ok or Cancel is tapped. Ok yields the typed text and Cancel
 * yields null; in both cases the page is popped before the result is set.
 */
using Microsoft.Maui.Controls;

namespace PeakstoreRemoteApp.Utilities
{
    public class InputBoxDialog
    {
        public static System.Threading.Tasks.Task<string> InputBox(PeakStoreRemoteApp.Services.INavigationService navigation, string title, string input_description)
        {
            // Bridges the button events to the returned task; nothing else completes it, so
            // leaving the page another way leaves the task pending.
            System.Threading.Tasks.TaskCompletionSource<string> taskCompletionSource = new System.Threading.Tasks.TaskCompletionSource<string>();
            Label lblTitle = new Label { Text = title };
            lblTitle.HorizontalOptions = LayoutOptions.Center;
            lblTitle.FontAttributes = FontAttributes.Bold;
            Label input = new Label { Text = input_description };

            Entry txtInput = new Entry();
            // Starting from "" lets a caller tell Ok with nothing typed ("") from Cancel (null).
            txtInput.Text = "";


            // Set by the first tap on Ok or Cancel, so a second tap before the pop finishes neither
            // pops another page nor sets the result again.
            bool closing = false;

            Button btnOk = new Button { Text = "Ok" };
            btnOk.WidthRequest = 100;
            btnOk.BackgroundColor = Color.FromRgb(204, 204, 204);
            btnOk.Clicked += async (s, e) =>
                {
                    if (closing)
                        return;
                    closing = true;
                    var result = txtInput.Text;
                    // Awaiting the pop before SetResult means the caller resumes only after the
                    // prompt page has left the stack.
                    await navigation.NavPage.PopAsync();
                    taskCompletionSource.SetResult(result);
                };

            Button btnCancel = new Button { Text = "Cancel" };
            btnCancel.WidthRequest = 100;
            btnCancel.BackgroundColor = Color.FromRgb(204, 204, 204);
            btnCancel.Clicked += async (s, e) =>
                {
                    if (closing)
                        return;
                    closing = true;
                    await navigation.NavPage.PopAsync();
                    taskCompletionSource.SetResult(null);
                };
            StackLayout horz_layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { btnOk, btnCancel }
            };


            StackLayout vert_layout = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Vertical,
                Children = {
                    lblTitle,
                    input,
                    txtInput,
                    horz_layout
                }
            };

            AbsoluteLayout content = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    vert_layout,
                }
            };
            AbsoluteLayout.SetLayoutFlags(vert_layout, Microsoft.Maui.Layouts.AbsoluteLayoutFlags.XProportional | Microsoft.Maui.Layouts.AbsoluteLayoutFlags.YProportional);
            // With X and Y proportional and auto size, the stack is centred horizontally and
            // placed 20% down the free height: a 200-high stack on an 800-high page sits at y =
            // 0.2 × 600 = 120.
            AbsoluteLayout.SetLayoutBounds(vert_layout, new Microsoft.Maui.Graphics.Rect(0.5, 0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            ContentPage inputpage = new ContentPage()
            {
                Content = content,                
            };

            // Background follows ThemeManager.CurrentTheme: black for Dark, white for any other
            // value.
            if (ThemeManager.CurrentTheme == AppTheme.Dark)
            {
                inputpage.BackgroundColor = Microsoft.Maui.Graphics.Color.FromRgb(0, 0, 0);
            }
            else
            {
                inputpage.BackgroundColor = Microsoft.Maui.Graphics.Color.FromRgb(255, 255, 255);
            }

            // The push is not awaited, so Focus is requested while navigation may still be
            // running, and the method returns at once with the pending task.
            navigation.NavPage.PushAsync(inputpage);
            txtInput.Focus();

            return taskCompletionSource.Task;
        }
    }
}
