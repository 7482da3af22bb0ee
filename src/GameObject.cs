using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// One state of a scene object, or the background. Form1 reads and writes these fields
    /// directly, and the scene loader sets them from an .ncs file.
    /// </summary>
    public class GameObject
    {
        public string name = "", from = "", state = "", layer = "", events = "", lable = "", parent = "", proto_i = "0";
        public Bitmap picture;
        public double x, y, sx = 1, sy = 1, r, a = 1;
        public int hint_no, frame, mask_a = 128, highlight_n = 1, inv_set;
        public bool first_state = true, highlight, locker, inventory, masked, smooth, mover, absent, nailed, auto_hide,
            ispy, super_ispy, fx_to_back, keep_it, is_proto, follows_proto, save_fx, is_coin;
        public string[] no_way_states;

        public GameObject()
        {
        }

        public GameObject(GameObject o)
        {
            name = o.name; from = o.from; state = o.state; layer = o.layer; events = o.events; lable = o.lable;
            parent = o.parent; proto_i = o.proto_i;
            picture = o.picture;
            x = o.x; y = o.y; sx = o.sx; sy = o.sy; r = o.r; a = o.a;
            hint_no = o.hint_no; frame = o.frame; mask_a = o.mask_a; highlight_n = o.highlight_n; inv_set = o.inv_set;
            first_state = o.first_state; highlight = o.highlight; locker = o.locker; inventory = o.inventory;
            masked = o.masked; smooth = o.smooth; mover = o.mover; absent = o.absent; nailed = o.nailed;
            auto_hide = o.auto_hide; ispy = o.ispy; super_ispy = o.super_ispy; fx_to_back = o.fx_to_back;
            keep_it = o.keep_it; is_proto = o.is_proto; follows_proto = o.follows_proto; save_fx = o.save_fx;
            is_coin = o.is_coin;
            no_way_states = o.no_way_states;
        }
    }
}
