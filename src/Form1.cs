/*
 * Keeps the editor's game objects in a fixed-size array, with a count of how many slots are in
 * use. The add-object menu loads one or more image files into new objects. Each gets a unique
 * name, the current layer and the next hint number, and several files at once are laid out on a
 * square grid around the origin. get_obj_matrix builds the GDI+ transform that places, scales and
 * rotates an object's picture inside op_rect. Both share gos and gon.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Slots 0 to gon-1 hold live objects; the capacity is fixed at MAX_OBJECTS.
        /// </summary>
        public GameObject[] gos = new GameObject[MAX_OBJECTS];
        private Rectangle op_rect = new Rectangle(0, 0, 0, 0);
        private Rectangle scene_rect = new Rectangle(0, 0, 0, 0);
        private GameObject back = new GameObject();
        /// <summary>
        /// Count of loaded objects, which is also the index of the next free slot in gos.
        /// </summary>
        public int gon = 0;
        int oo = -1;
        int ox, oy;
        bool click_through = false;
        string from_path;
        string project_path = "";
        string scene_filename = "";
        Form3 events_window;
        Form4 no_way_states_window;
        Form5 parent_window;
        Form6 search_window;
        public Form1()
        {
            this.InitializeComponent();

            for (int z = 0; z < MAX_OBJECTS; ++z)
            {
                this.cz[z] = new GameObject();
                this.cz[z].name = "";
            }
            this.from_path = Directory.GetCurrentDirectory();
        }

        private void addAnObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.select_oo(-1);
            OpenFileDialog o = new OpenFileDialog();
            o.InitialDirectory = this.project_path + "\\game_objects\\";
            o.Multiselect = true;
            o.Filter = "*.png,*.jpg,*.gif|*.png;*.jpg;*.gif|*.*|*.*";
            if (o.ShowDialog() == DialogResult.OK)
            {
                this.ox = -1000;
                int o_count = o.FileNames.Length;
                // Side length of the square layout, for example 5 files give ceil(sqrt(5)) = 3
                // columns.
                int grid = (int)(Math.Ceiling(Math.Sqrt(o_count)));
                int curr = 0;
                foreach (string path in o.FileNames)
                {
                    try
                    {
                        this.gos[this.gon] = new GameObject();
                        this.gos[this.gon].from = path;
                        // The picture is copied and the file-backed bitmap disposed, so GDI+ no
                        // longer keeps the image file locked.
                        Bitmap sample = new Bitmap(path);
                        this.gos[this.gon].picture = new Bitmap(sample);
                        sample.Dispose();
                        // The name is the last path segment up to its first dot, so
                        // "door.open.png" becomes "door".
                        this.gos[this.gon].name = path.Split(Path.DirectorySeparatorChar)[path.Split(Path.DirectorySeparatorChar).Length - 1];
                        this.gos[this.gon].name = this.gos[this.gon].name.Split('.')[0];
                        // Underscores are appended until no earlier object has the name: with
                        // "door" and "door_" present, "door" becomes "door__".
                        bool change = true;
                        while (change)
                        {
                            change = false;
                            for (int z = 0; z < this.gon; ++z)
                            {
                                if (this.gos[z].name == this.gos[this.gon].name)
                                {
                                    change = true;
                                }
                            }
                            if (change == true)
                            {
                                this.gos[this.gon].name = this.gos[this.gon].name + "_";
                            }
                        }
                        this.gos[this.gon].state = "none";
                        // The "All" filter is stored as an empty layer.
                        if (comboBox7.Text == "All")
                        {
                           this.gos[this.gon].layer = "";
                        }
                        else
                        {
                           this.gos[this.gon].layer = comboBox7.Text;
                        }
                        // Counts earlier objects whose events contain a line starting with "hint";
                        // the "||" prefix lets the first line match. Two such objects give hint_no
                        // 300.
                        int hint_count = 0;
                    	for( int iz = 0; iz < this.gon; ++iz )
                    	{
                    	    string cat = "||" + this.gos[iz].events;
                            if( cat.Contains("||hint") || cat.Contains("\nhint") )
                            {
                                hint_count = hint_count + 1;
                            }
                    	}
                    	this.gos[this.gon].hint_no = (( hint_count + 1 ) * 100 );
                        
                        // Offsets are measured from the centre. With 5 files (grid 3), the file at
                        // curr 4 gets x = -150 + 100*(4%3) = -50 and y = -150 + 100*(4/3) = -50,
                        // using integer division.
                        if (o_count > 1)
                        {
                            this.gos[this.gon].x = (-1 * 100 * (grid / 2.0)) + (100 * (curr % grid));
                            this.gos[this.gon].y = (-1 * 100 * (grid / 2.0)) + (100 * (curr / grid));
                        }
                        else
                        {
                            this.gos[this.gon].x = 0;
                            this.gos[this.gon].y = 0;
                        }
                        // The length check guards Substring, so a name of exactly "inv_" is not
                        // flagged.
                        if (this.gos[this.gon].name.Length > 4)
                        {
                            if (this.gos[this.gon].name.Substring(0, 4) == "inv_")
                            {
                                this.gos[this.gon].inventory = true;
                            }
                        }
                        this.gos[this.gon].mover = true;
                        // gon and curr only advance after a file loads, so a failed file leaves no
                        // gap in the array or the grid.
                        this.gon = this.gon + 1;
                        curr = curr + 1;
                        this.select_oo(this.gon - 1);
                    }
                    catch
                    {
                        // A failure is reported per file and the loop continues with the next one.
                        MessageBox.Show("An error trying to load \"" + path + "\" occured.");
                    }
                }
            }
            this.Invalidate();
        }
        private System.Drawing.Drawing2D.Matrix get_obj_matrix( int obj_no )
        {
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();

            // A zero scale is nudged to 0.0001 so the matrix never collapses to zero size.
            float fx = (float)( this.gos[obj_no].sx );
            if( fx == 0 ) { fx += 0.0001f; }
            float fy = (float)( this.gos[obj_no].sy );
            if( fy == 0 ) { fy += 0.0001f; }
            
            if( fx == -1 ) { fx += 0.000001f; }
            if( fy == -1 ) { fy += 0.000001f; }
            
            float fr = (float)( this.gos[obj_no].r );
            if( fr == 90 || fr == -90 ) { fr += 0.000001f; }
            
            // Centres the scaled picture in op_rect and shifts it down by half of panel1.Top.
            // op_rect sizes use integer division.
            matrix.Translate( ( op_rect.Width / 2 ) - ( this.gos[obj_no].picture.Width / 2.0f * fx ) , 
                              ( op_rect.Height / 2 ) - ( this.gos[obj_no].picture.Height / 2.0f *  fy ) + panel1.Top / 2 );
            
            matrix.Translate( (float)( this.gos[obj_no].x ), (float)( this.gos[obj_no].y ) );

            // Matrix calls prepend by default, so a point is first rotated, then scaled, then
            // translated.
            if( fx != 1 || fy != 1 )
            {
                matrix.Scale( fx, fy );
            }
            if( fr != 0 )
            {
               // The translate, rotate, translate sequence turns the picture about its own centre
               // in image coordinates.
               matrix.Translate( this.gos[obj_no].picture.Width / 2.0f,
                                 this.gos[obj_no].picture.Height / 2.0f );

                matrix.Rotate( fr );

                matrix.Translate( -this.gos[obj_no].picture.Width / 2.0f, 
                                 -this.gos[obj_no].picture.Height / 2.0f );
            }

            return matrix;
        }
    }
}
