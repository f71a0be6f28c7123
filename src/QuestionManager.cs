/*
 * Runs a single on-screen message panel made of three Text components and one Image. Start hides
 * all four, OnTriggerEnter fills the texts with fixed strings and shows them when the collider
 * entered has one of the known names, and Update hides them again when the right mouse button is
 * released. The four Inspector references are the only state, and all three methods write to it.
 * Hiding only switches off the enabled flags, so the strings stay in the components until a later
 * trigger overwrites them. Entering a collider whose name matches none of the branches leaves the
 * panel as it is, whether shown or hidden.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows instruction, question and failure text on one shared panel when the player enters a
/// named trigger, and hides all of it on a right click.
/// </summary>
public class QuestionManager : MonoBehaviour {
    /// <summary>
    /// txt1 holds the heading, txt2 the body or question, and txt3 the details or the colour-coded
    /// options. All three must be assigned in the Inspector, because Start reads each one and stops
    /// with an exception at the first one left empty.
    /// </summary>
    public Text txt1, txt2, txt3;
    /// <summary>
    /// The panel image is switched on and off together with the three texts in every branch. It has
    /// no text of its own.
    /// </summary>
    public Image ths;

	// Use this for initialization
	void Start () {
        // Hiding the panel here keeps it off screen until the first matching trigger. Any text
        // typed into these components in the editor is never shown, because every branch that
        // shows a field writes its text first.
        txt1.enabled = false;
        txt2.enabled = false;
        txt3.enabled = false;
        ths.enabled = false;
    
	}
	
	// Update is called once per frame
	void Update () {
        // GetMouseButtonUp(1) is true only in the frame the right button is released, so the panel
        // closes once per click, not for every frame the button is held. Clicking while the panel
        // is already hidden changes nothing.
        if (Input.GetMouseButtonUp(1))
        {
            // These four lines match Start. A new element added to the panel needs a line in both
            // places and in every branch below, or it stays visible after a right click.
            txt1.enabled = false;
            txt2.enabled = false;
            txt3.enabled = false;
            ths.enabled = false;
        }
    }


    /// <summary>
    /// This runs once as the player enters a trigger, so a right click keeps the text hidden until
    /// the player enters a trigger again.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // The test is an exact, case-sensitive comparison with the GameObject name behind the
        // collider. A copy that Unity renames, for example to "QTrigger (1)", matches nothing and
        // shows no panel. The names are all different, so at most one branch runs on each entry.
        if (other.name == "QTrigger")
        {
            // Every branch sets the text before enabling the field, so the new content appears in
            // the same frame the panel opens. It replaces whatever an earlier trigger left there.
            txt1.text = "Instructions: (right click to close)";
            txt2.text = "Follow the color of the right answer, or you may go in the wrong direction.";
            // Each "\n" starts a new line, so the three colour options appear one per line in
            // txt3.
            txt3.text = "(Red) Wrong\n(Green) Wrong\n(Blue) Right";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
           
        }
        // This is the first intro panel: the movement keys in txt2 and the general rules in txt3.
        if (other.name == "Intro1")
        {
            txt1.text = "Instructions: (right click to close)";
            // The "\t\t" pairs put two key bindings on each line and the "\n" breaks between them,
            // giving two lines of keys followed by a line about the mouse.
            txt2.text = "W - move forward\t\tA - move left\nS - move backward\t\tD - move right\nYou can change your view by moving the mouse.";
            txt3.text = "Your health will decrease over time. You can lose a life by running out of health. Race against time to find the exit portal in each level. Question totems (like the one on the right) guide you through your mazes.";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;

        }
        // This is the second intro panel, covering orb throwing. Its heading string is not
        // identical to the other two heading strings.
        if (other.name == "Intro2")
        {
            txt1.text = "Instructions:  (right click to close)";
            txt2.text = "Left click - throw orb";
            txt3.text = "Black capsules can be obstacles in front of exit portals. To push them away, throw orbs at them unitl they are not in your path. Walking into an exit portal on any level will take you to the 3D menu. There, you can walk around and go to a desired level by walking into its corresponding portal.";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        // This branch never sets txt2, so it hides txt2 and the text it last showed.
        if (other.name == "Fail")
        {
            // Only txt1 and txt3 get new strings here. txt2 is turned off instead of being
            // cleared.
            txt1.text = "Try Again";
            txt3.text = "The only failure is in giving up.";
            txt1.enabled = true;
            // Turning txt2 off does not touch its text. The next branch that shows txt2 writes new
            // text into it first, so the old message never returns.
            txt2.enabled = false;
            txt3.enabled = true;
            ths.enabled = true;
        }

        // Each question trigger fills the same three fields. Q1 to Q33 are separate ifs rather
        // than else-ifs, so every name is compared on every entry.
        if (other.name == "Q1")
        {
            // Every question uses the same heading. Only the question in txt2 and the three option
            // lines in txt3 differ between blocks.
            txt1.text = "Question:";
            txt2.text = "What is the derivative of x^2?";
            txt3.text = "(Red) (x^3)/3\n(Green) x^3\n(Blue) 2x";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        // From this block to Q33, each block repeats Q1's pattern and differs only in the trigger
        // name and the two strings.
        if (other.name == "Q2")
        {
            txt1.text = "Question:";
            txt2.text = "Who was the 16th president of the United States of America?";
            txt3.text = "(Red) George Washington\n(Green) Thomas Jefferson\n(Blue) Abraham Lincoln";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q3")
        {
            txt1.text = "Question:";
            txt2.text = "Who wrote the book To Kill a Mockingbird?";
            txt3.text = "(Red) Ernest Hemingway \n(Green) T. S. Eliot\n(Blue) Harper Lee";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q4")
        {
            txt1.text = "Question:";
            txt2.text = "When was the Declaration of Independence signed?";
            txt3.text = "(Red) June 8th, 1767\n(Green) July 17th, 1774\n(Blue) July 4th, 1776";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q5")
        {
            txt1.text = "Question:";
            txt2.text = "How many sides are there in an octagon?";
            txt3.text = "(Red) 6\n(Green) 7\n(Blue) 8";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q6")
        {
            txt1.text = "Question:";
            txt2.text = "Where was the Battle of Bunker Hill fought?";
            txt3.text = "(Red) Yorktown\n(Green) Breeds Hill \n(Blue) Bunker Hill";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q7")
        {
            txt1.text = "Question:";
            txt2.text = "What is the chemical symbol for Oxygen?";
            txt3.text = "(Red) Og\n(Green) Ox\n(Blue) O";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q8")
        {
            txt1.text = "Question:";
            txt2.text = "What is the chemical symbol for Chlorine?";
            txt3.text = "(Red) Ch\n(Green) Cr\n(Blue) Cl";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q9")
        {
            txt1.text = "Question:";
            txt2.text = "Which of the following is negatively charged?";
            txt3.text = "(Red) Neutron\n(Green) Proton\n(Blue) Electron";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q10")
        {
            txt1.text = "Question:";
            txt2.text = "How many sides are there on a dodecahedron?";
            txt3.text = "(Red) 12\n(Green) 20\n(Blue) 10";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q11")
        {
            txt1.text = "Question:";
            txt2.text = "What organelle is the powerhouse of the cell?";
            txt3.text = "(Red) Mitochondria\n(Green) Ribosome\n(Blue) Endoplasmic reticulum";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q12")
        {
            txt1.text = "Question:";
            txt2.text = "What is used to separate the components of blood?";
            txt3.text = "(Red) Centrifuge\n(Green) Syringe\n(Blue) Cannula";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q13")
        {
            txt1.text = "Question:";
            txt2.text = "What language is used to program Apple apps?";
            txt3.text = "(Red) Objective-C\n(Green) C#\n(Blue) Java";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q14")
        {
            txt1.text = "Question:";
            txt2.text = "What is the answer to life, the universe, and everything?";
            txt3.text = "(Red) 42\n(Green) Love\n(Blue) Enlightenment";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q15")
        {
            txt1.text = "Question:";
            // The curly quotation marks are ordinary characters in the string. They appear only if
            // the font assigned to txt2 contains those glyphs.
            txt2.text = "What does the prefix “neuro-” mean?";
            txt3.text = "(Red) Pertaining to the brain\n(Green) Pertaining to the heart\n(Blue) Pertaining to the lungs";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q16")
        {
            txt1.text = "Question:";
            txt2.text = "What does the prefix “cardio-” mean?";
            txt3.text = "(Red) Pertaining to the heart\n(Green) Pertaining to the lungs\n(Blue) Pertaining to the brain";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q17")
        {
            txt1.text = "Question:";
            txt2.text = "What does the prefix “vascular-” mean?";
            txt3.text = "(Red) Pertaining to the lungs\n(Green) Pertaining to the brain\n(Blue) Pertaining to the heart";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q18")
        {
            txt1.text = "Question:";
            txt2.text = "What do you call a broken bone sticking out of your skin?";
            txt3.text = "(Red) Compound fracture\n(Green) Complex fracture\n(Blue) Hairline fracture";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q19")
        {
            txt1.text = "Question:";
            txt2.text = "What element is most abundant in the atmosphere?";
            txt3.text = "(Red) Nitrogen\n(Green) Oxygen\n(Blue) Carbon";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q20")
        {
            txt1.text = "Question:";
            txt2.text = "What element is a diamond composed of?";
            txt3.text = "(Red) Carbon\n(Green) Uranium\n(Blue) Nitrogen";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q21")
        {
            txt1.text = "Question:";
            txt2.text = "In which city is the Eiffel Tower located?";
            txt3.text = "(Red) Baton Rouge\n(Green) Paris\n(Blue) Bordeaux";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q22")
        {
            txt1.text = "Question:";
            txt2.text = "Who wrote The Origin of Species?";
            txt3.text = "(Red) Gregor Mendel\n(Green) Charles Darwin\n(Blue) Carl Linnaeus";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q23")
        {
            txt1.text = "Question:";
            txt2.text = "Which scientist is famous for cross-breeding pea plants?";
            txt3.text = "(Red) Marie Curie\n(Green) Gregor Mendel\n(Blue) John Dalton";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q24")
        {
            txt1.text = "Question:";
            txt2.text = "Who invented penicillin?";
            txt3.text = "(Red) Albert Einstein\n(Green) Alexander Fleming\n(Blue) Marie Curie";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q25")
        {
            txt1.text = "Question:";
            txt2.text = "What terrorist organization bombed the twin towers on 9/11?";
            txt3.text = "(Red) Taliban\n(Green) al-Qaeda\n(Blue) ISIS";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q26")
        {
            txt1.text = "Question:";
            txt2.text = "Where are injections supposed to go?";
            txt3.text = "(Red) Arteries\n(Green) Veins\n(Blue) Capillaries";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q27")
        {
            txt1.text = "Question:";
            txt2.text = "What sugars are found in milk?";
            txt3.text = "(Red) Fructose\n(Green) Lactose\n(Blue) Sucrose";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q28")
        {
            txt1.text = "Question:";
            txt2.text = "What is slope-intercept form of a linear equation?";
            // The caret and the formulas are shown exactly as written. No superscript formatting
            // is applied to them.
            txt3.text = "(Red) a^2+b^2=c^2\n(Green) y=mx+b\n(Blue) sin(x)=opp/hyp";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q29")
        {
            txt1.text = "Question:";
            txt2.text = "Who wrote The Raven?";
            txt3.text = "(Red) Emily Dickinson\n(Green) Edgar Allen Poe\n(Blue) Robert Frost";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q30")
        {
            txt1.text = "Question:";
            txt2.text = "Who wrote Fire and Ice?";
            txt3.text = "(Red) Edgar Allen Poe\n(Green) Robert Frost\n(Blue) Emily Dickinson";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q31")
        {
            txt1.text = "Question:";
            // The caret is printed as it stands here as well. The options in txt3 are plain number
            // strings, and the code never computes or checks any result.
            txt2.text = "19^2 =";
            txt3.text = "(Red) 351\n(Green) 361\n(Blue) 371";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        if (other.name == "Q32")
        {
            txt1.text = "Question:";
            // The question is an unfinished phrase, and the options in txt3 are the possible
            // endings.
            txt2.text = "Yin and";
            txt3.text = "(Red) Yan\n(Green) Yang\n(Blue) Yong";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            ths.enabled = true;
        }
        // This is the last name checked. A new question needs another block like this one and a
        // trigger object with exactly that name in the scene.
        if (other.name == "Q33")
        {
            txt1.text = "Question:";
            // The curved apostrophe depends on the font containing that glyph, the same as the
            // quotation marks in Q15 to Q17.
            txt2.text = "How long was the Hundred Years’ War?";
            txt3.text = "(Red) 100 years\n(Green) 116 years\n(Blue) 159 years";
            txt1.enabled = true;
            txt2.enabled = true;
            txt3.enabled = true;
            // After this block the method returns. The panel stays open until a right click or
            // until another trigger replaces its content.
            ths.enabled = true;
        }
    }
}
