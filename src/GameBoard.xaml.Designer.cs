#pragma warning disable 1591

namespace Challenge {
    
    
    /// <summary>
    /// GameBoard
    /// </summary>
    
    public partial class GameBoard : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 85 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Grid Grid1;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb00;
        
        #line default
        #line hidden
        
        
        #line 87 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb01;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb02;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb03;
        
        #line default
        #line hidden
        
        
        #line 90 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb04;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tb05;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb10;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb11;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb12;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb13;
        
        #line default
        #line hidden
        
        
        #line 99 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb14;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb15;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb20;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb21;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb22;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb23;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb24;
        
        #line default
        #line hidden
        
        
        #line 106 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb25;
        
        #line default
        #line hidden
        
        
        #line 107 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb30;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb31;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb32;
        
        #line default
        #line hidden
        
        
        #line 110 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb33;
        
        #line default
        #line hidden
        
        
        #line 111 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb34;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb35;
        
        #line default
        #line hidden
        
        
        #line 113 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb40;
        
        #line default
        #line hidden
        
        
        #line 114 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb41;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb42;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb43;
        
        #line default
        #line hidden
        
        
        #line 117 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb44;
        
        #line default
        #line hidden
        
        
        #line 118 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb45;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb50;
        
        #line default
        #line hidden
        
        
        #line 120 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb51;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb52;
        
        #line default
        #line hidden
        
        
        #line 122 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb53;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb54;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button tb55;
        
        #line default
        #line hidden
        
        
        #line 138 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Border Player1Podium;
        
        #line default
        #line hidden
        
        
        #line 141 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock Player1Active;
        
        #line default
        #line hidden
        
        
        #line 148 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Border Player2Podium;
        
        #line default
        #line hidden
        
        
        #line 151 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock Player2Active;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Border Player3Podium;
        
        #line default
        #line hidden
        
        
        #line 162 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock Player3Active;
        
        #line default
        #line hidden
        
        
        #line 172 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.StackPanel answerPane;
        
        #line default
        #line hidden
        
        
        #line 174 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock tbAnswer;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.StackPanel correctPane;
        
        #line default
        #line hidden
        
        
        #line 188 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button btCorrect;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button btIncorrect;
        
        #line default
        #line hidden
        
        
        #line 202 "..\..\GameBoard.xaml"
        internal Challenge.TimeIndicator TimeIndicator1;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Viewbox Wagers;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBlock FinalCategory;
        
        #line default
        #line hidden
        
        
        #line 219 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.PasswordBox Player1Wager;
        
        #line default
        #line hidden
        
        
        #line 228 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.PasswordBox Player2Wager;
        
        #line default
        #line hidden
        
        
        #line 237 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.PasswordBox Player3Wager;
        
        #line default
        #line hidden
        
        
        #line 247 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Viewbox AdjustScore;
        
        #line default
        #line hidden
        
        
        #line 262 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBox Player1ScoreAdjust;
        
        #line default
        #line hidden
        
        
        #line 275 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBox Player2ScoreAdjust;
        
        #line default
        #line hidden
        
        
        #line 288 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBox Player3ScoreAdjust;
        
        #line default
        #line hidden
        
        
        #line 298 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Viewbox DailyDouble;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.TextBox DailyDoubleWager;
        
        #line default
        #line hidden
        
        
        #line 320 "..\..\GameBoard.xaml"
        internal System.Windows.Controls.Button DailyDoubleOK;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/challenge;component/gameboard.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\GameBoard.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 5 "..\..\GameBoard.xaml"
            ((Challenge.GameBoard)(target)).KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
            
            #line default
            #line hidden
            
            #line 5 "..\..\GameBoard.xaml"
            ((Challenge.GameBoard)(target)).PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.Window_PreviewMouseMove);
            
            #line default
            #line hidden
            return;
            case 2:
            this.Grid1 = ((System.Windows.Controls.Grid)(target));
            
            #line 85 "..\..\GameBoard.xaml"
            this.Grid1.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(this.Grid1_Click));
            
            #line default
            #line hidden
            return;
            case 3:
            this.tb00 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.tb01 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.tb02 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.tb03 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.tb04 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.tb05 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.tb10 = ((System.Windows.Controls.Button)(target));
            return;
            case 10:
            this.tb11 = ((System.Windows.Controls.Button)(target));
            return;
            case 11:
            this.tb12 = ((System.Windows.Controls.Button)(target));
            return;
            case 12:
            this.tb13 = ((System.Windows.Controls.Button)(target));
            return;
            case 13:
            this.tb14 = ((System.Windows.Controls.Button)(target));
            return;
            case 14:
            this.tb15 = ((System.Windows.Controls.Button)(target));
            return;
            case 15:
            this.tb20 = ((System.Windows.Controls.Button)(target));
            return;
            case 16:
            this.tb21 = ((System.Windows.Controls.Button)(target));
            return;
            case 17:
            this.tb22 = ((System.Windows.Controls.Button)(target));
            return;
            case 18:
            this.tb23 = ((System.Windows.Controls.Button)(target));
            return;
            case 19:
            this.tb24 = ((System.Windows.Controls.Button)(target));
            return;
            case 20:
            this.tb25 = ((System.Windows.Controls.Button)(target));
            return;
            case 21:
            this.tb30 = ((System.Windows.Controls.Button)(target));
            return;
            case 22:
            this.tb31 = ((System.Windows.Controls.Button)(target));
            return;
            case 23:
            this.tb32 = ((System.Windows.Controls.Button)(target));
            return;
            case 24:
            this.tb33 = ((System.Windows.Controls.Button)(target));
            return;
            case 25:
            this.tb34 = ((System.Windows.Controls.Button)(target));
            return;
            case 26:
            this.tb35 = ((System.Windows.Controls.Button)(target));
            return;
            case 27:
            this.tb40 = ((System.Windows.Controls.Button)(target));
            return;
            case 28:
            this.tb41 = ((System.Windows.Controls.Button)(target));
            return;
            case 29:
            this.tb42 = ((System.Windows.Controls.Button)(target));
            return;
            case 30:
            this.tb43 = ((System.Windows.Controls.Button)(target));
            return;
            case 31:
            this.tb44 = ((System.Windows.Controls.Button)(target));
            return;
            case 32:
            this.tb45 = ((System.Windows.Controls.Button)(target));
            return;
            case 33:
            this.tb50 = ((System.Windows.Controls.Button)(target));
            return;
            case 34:
            this.tb51 = ((System.Windows.Controls.Button)(target));
            return;
            case 35:
            this.tb52 = ((System.Windows.Controls.Button)(target));
            return;
            case 36:
            this.tb53 = ((System.Windows.Controls.Button)(target));
            return;
            case 37:
            this.tb54 = ((System.Windows.Controls.Button)(target));
            return;
            case 38:
            this.tb55 = ((System.Windows.Controls.Button)(target));
            return;
            case 39:
            this.Player1Podium = ((System.Windows.Controls.Border)(target));
            return;
            case 40:
            
            #line 139 "..\..\GameBoard.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.StackPanel1_MouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 41:
            this.Player1Active = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 42:
            this.Player2Podium = ((System.Windows.Controls.Border)(target));
            return;
            case 43:
            
            #line 149 "..\..\GameBoard.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.StackPanel2_MouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 44:
            this.Player2Active = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 45:
            this.Player3Podium = ((System.Windows.Controls.Border)(target));
            return;
            case 46:
            
            #line 161 "..\..\GameBoard.xaml"
            ((System.Windows.Controls.StackPanel)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.StackPanel3_MouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 47:
            this.Player3Active = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.answerPane = ((System.Windows.Controls.StackPanel)(target));
            
            #line 172 "..\..\GameBoard.xaml"
            this.answerPane.AddHandler(System.Windows.Input.Mouse.MouseUpEvent, new System.Windows.Input.MouseButtonEventHandler(this.answerPane_MouseUp));
            
            #line default
            #line hidden
            return;
            case 49:
            this.tbAnswer = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 50:
            this.correctPane = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 51:
            this.btCorrect = ((System.Windows.Controls.Button)(target));
            
            #line 188 "..\..\GameBoard.xaml"
            this.btCorrect.Click += new System.Windows.RoutedEventHandler(this.btCorrect_Click);
            
            #line default
            #line hidden
            return;
            case 52:
            this.btIncorrect = ((System.Windows.Controls.Button)(target));
            
            #line 193 "..\..\GameBoard.xaml"
            this.btIncorrect.Click += new System.Windows.RoutedEventHandler(this.btIncorrect_Click);
            
            #line default
            #line hidden
            return;
            case 53:
            this.TimeIndicator1 = ((Challenge.TimeIndicator)(target));
            return;
            case 54:
            this.Wagers = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 55:
            this.FinalCategory = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 56:
            this.Player1Wager = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 57:
            this.Player2Wager = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 58:
            this.Player3Wager = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 59:
            this.AdjustScore = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 60:
            this.Player1ScoreAdjust = ((System.Windows.Controls.TextBox)(target));
            
            #line 264 "..\..\GameBoard.xaml"
            this.Player1ScoreAdjust.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.Player1ScoreAdjust_TextChanged);
            
            #line default
            #line hidden
            return;
            case 61:
            this.Player2ScoreAdjust = ((System.Windows.Controls.TextBox)(target));
            
            #line 277 "..\..\GameBoard.xaml"
            this.Player2ScoreAdjust.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.Player2ScoreAdjust_TextChanged);
            
            #line default
            #line hidden
            return;
            case 62:
            this.Player3ScoreAdjust = ((System.Windows.Controls.TextBox)(target));
            
            #line 290 "..\..\GameBoard.xaml"
            this.Player3ScoreAdjust.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.Player3ScoreAdjust_TextChanged);
            
            #line default
            #line hidden
            return;
            case 63:
            this.DailyDouble = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 64:
            this.DailyDoubleWager = ((System.Windows.Controls.TextBox)(target));
            
            #line 311 "..\..\GameBoard.xaml"
            this.DailyDoubleWager.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.DailyDoubleWager_TextChanged);
            
            #line default
            #line hidden
            return;
            case 65:
            this.DailyDoubleOK = ((System.Windows.Controls.Button)(target));
            
            #line 321 "..\..\GameBoard.xaml"
            this.DailyDoubleOK.Click += new System.Windows.RoutedEventHandler(this.DailyDoubleOK_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
